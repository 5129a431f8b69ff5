using System;
using System.Windows.Forms;

namespace dbprocessUI
{
    /// <summary>
    /// The main window: one button for the data split wizard and one for each install wizard mode.
    /// </summary>
    public class DbProcess : System.Windows.Forms.Form
    {
        private System.Windows.Forms.FlowLayoutPanel panelButtons;

        public DbProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The split wizard reads its step ticks from the current database as it loads, so a
        /// database is chosen first when none is active.
        /// </summary>
        private void buttonDataSplit_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(Common.DBConnectionInfo.Instance.dataBaseName) && new DbConne().ShowDialog() != DialogResult.OK)
                return;
            new DataSplitWizard().Show();
        }

        private void buttonInstall_Click(object sender, System.EventArgs e)
        {
            SmartInstallWizard wizard = new SmartInstallWizard();
            wizard.dbProcessType = (int)((Button)sender).Tag;
            wizard.Show();
        }

        private void addButton(string name, string text, object dbProcessType, EventHandler click)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Tag = dbProcessType;
            button.Size = new System.Drawing.Size(260, 30);
            button.Click += click;
            this.panelButtons.Controls.Add(button);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelButtons.Padding = new System.Windows.Forms.Padding(10);
            addButton("buttonDataSplit", "Data Split Wizard", null, this.buttonDataSplit_Click);
            addButton("buttonInstall1", "Install Branch DataBase", 1, this.buttonInstall_Click);
            addButton("buttonInstall2", "Install Head Office DataBase", 2, this.buttonInstall_Click);
            addButton("buttonInstall3", "Install Core Banking Server DataBase", 3, this.buttonInstall_Click);
            addButton("buttonInstall4", "Install Additional DataBase from Master XML", 4, this.buttonInstall_Click);
            addButton("buttonInstall6", "Install Smartwap Web DataBase", 6, this.buttonInstall_Click);
            addButton("buttonInstall7", "Upgrade Smartwap Web DataBase", 7, this.buttonInstall_Click);
            this.ClientSize = new System.Drawing.Size(290, 280);
            this.Controls.Add(this.panelButtons);
            this.Name = "DbProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DataBase Process";
        }
        #endregion
    }
}
