// Stand-in for the host program's contract, which these machines lack: the account it loads a plug-in with,
// the interface it calls and the template form it shows.
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public class Account
    {
        public string Code { get; set; }
        public int Id { get; set; }
    }

    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }

    /// <summary>The form the host shows, holding the plug-in's form filling it.</summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, Form pluginForm)
        {
            Size = new Size(1100, 700);
            pluginForm.TopLevel = false;
            pluginForm.FormBorderStyle = FormBorderStyle.None;
            pluginForm.Dock = DockStyle.Fill;
            Controls.Add(pluginForm);
            pluginForm.Show();
        }
    }
}
