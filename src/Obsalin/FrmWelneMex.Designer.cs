using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmWelneMex
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A run going on stops with the form.
                Session.IsProcessing = false;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Category = new TextBox { Width = 420 };
            LimitResults = new NumericUpDown { Minimum = 1, Maximum = 100000, Width = 70 };
            SaveToList = new ComboBox { Width = 120 };
            BtnAddList = new Button { Text = "+", Width = 30 };
            BtnRefreshList = new Button { Text = "↻", Width = 30 };
            BtnOtherOptions = new Button { Text = "Options" };
            BtnActions = new Button { Text = "Actions" };
            BtnProses = new Button();
            BtnContinue = new Button { Text = "Continue", Visible = false };
            BtnExportToExcel = new Button { Text = "Export", Visible = false };
            Progres = new ProgressBar { Visible = false };
            Waiting = new Label { AutoSize = true, Visible = false };
            TimerWaiting = new Timer(components) { Interval = 1000 };
            timerSaveSetting = new Timer(components) { Interval = 60000 };
            timerSaveToDb = new Timer(components) { Interval = 30000 };
            Browser = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Right, Width = 300 };
            Result = new ResultGrid { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            LogList = new ListBox { Dock = DockStyle.Bottom, Height = 160 };
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            top.Controls.AddRange(new Control[] { Category, LimitResults, SaveToList, BtnAddList, BtnRefreshList, BtnOtherOptions, BtnActions, BtnProses, BtnContinue, BtnExportToExcel, Progres, Waiting });
            BtnProses.Click += BtnProses_Click;
            TimerWaiting.Tick += TimerWaiting_Tick;
            timerSaveSetting.Tick += (sender, e) => SaveSession(true);
            timerSaveToDb.Tick += (sender, e) => SaveSession(true);
            Controls.AddRange(new Control[] { Result, Browser, LogList, top });
            ClientSize = new System.Drawing.Size(1080, 640);
            Text = "FrmWelneMex";
        }

        internal TextBox Category;
        internal NumericUpDown LimitResults;
        internal ComboBox SaveToList;
        internal Button BtnAddList;
        internal Button BtnRefreshList;
        internal Button BtnOtherOptions;
        internal Button BtnActions;
        internal Button BtnProses;
        internal Button BtnContinue;
        internal Button BtnExportToExcel;
        internal ProgressBar Progres;
        internal Label Waiting;
        internal Timer TimerWaiting;
        internal Timer timerSaveSetting;
        internal Timer timerSaveToDb;
        internal Microsoft.Web.WebView2.WinForms.WebView2 Browser;
        internal ResultGrid Result;
        internal ListBox LogList;
    }
}
