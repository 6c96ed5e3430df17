using System.Collections.Generic;
using System.Windows.Forms;
using Obsalin.Interface;

namespace Obsalin
{
    /// <summary>The results grid: Datas holds the leads, ShowDatas shows them.</summary>
    public class ResultGrid : DataGridView
    {
        public List<Lead> Datas { get; } = new List<Lead>();

        public void ShowDatas()
        {
            DataSource = null;
            DataSource = Datas;
        }
    }
}
