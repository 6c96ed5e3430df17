using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>The base form of a plug-in's forms.</summary>
    public class FrmWithCallBack : Form
    {
    }
}
