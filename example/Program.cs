// The host example: does the host program's part for the plug-in and no more.
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var account = new Account { Code = "example", Id = 1 };
        var frmMenu = new Form { Text = "Host", Width = 360, Height = 90 };
        IPlugin2 plugin = new AppPlugin(account, frmMenu);
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
        // Start returns a Task, so it is wrapped in a lambda that drops it. Stop and ResetCount
        // already fit Action as they are.
        foreach (var (text, call) in new (string, Action)[] { ("Start", () => plugin.Start()), ("Stop", plugin.Stop), ("ResetCount", plugin.ResetCount) })
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => call();
            buttons.Controls.Add(button);
        }
        frmMenu.Controls.Add(buttons);
        var form = plugin.PluginForm();
        form.Text = plugin.Name();
        // The plug-in form is shown only once the menu form is up, so both run on the one message
        // loop.
        frmMenu.Shown += (sender, e) => form.Show();
        Application.Run(frmMenu);
    }
}
