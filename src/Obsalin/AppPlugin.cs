using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms.VisualStyles;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmWelneMex FrmPlugin;
        public readonly FrmTemplate FrmTemplate;
        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmWelneMex(account, frmMenu);
            // The template receives FrmPlugin, so the plugin form must be created first.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // The name is the account code and id joined by the text SERT returns.
            return Account.Code + global::Module1.SERT("䡒", 880167035) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <summary>
        /// Nothing is awaited, so this runs synchronously and returns an already completed task.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
