using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DataAccess;

namespace dbprocessUI
{
    /// <summary>
    /// Connection dialog. The text boxes start from the four fields; OK opens that connection,
    /// writes the fields and DBConnectionInfo, which makes it the active one, and loads the company
    /// info when isSetCompanyInfo is set. A failure shows the error and keeps the dialog open.
    /// </summary>
    public class DbConne : System.Windows.Forms.Form
    {
        public string strServer, strDatabase, strUsr, strPwd;
        public bool isSetCompanyInfo = true;

        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.TextBox txtDataBase;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public DbConne()
        {
            InitializeComponent();
        }

        private void DbConne_Load(object sender, System.EventArgs e)
        {
            txtServer.Text = strServer;
            txtDataBase.Text = strDatabase;
            txtUser.Text = strUsr;
            txtPassword.Text = strPwd;
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                new DataBase().GetConnection(DataBase.BuildConnectionString(txtServer.Text, txtDataBase.Text, txtUser.Text, txtPassword.Text)).Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            DBConnectionInfo.Instance.dataSourceName = strServer = txtServer.Text;
            DBConnectionInfo.Instance.dataBaseName = strDatabase = txtDataBase.Text;
            DBConnectionInfo.Instance.userID = strUsr = txtUser.Text;
            DBConnectionInfo.Instance.password = strPwd = txtPassword.Text;
            if (isSetCompanyInfo)
                BusinessRules.BusinessHelper.setCompanyInfo(string.Empty);
            DialogResult = DialogResult.OK;
        }

        private Label label(string text, int y)
        {
            Label result = new Label();
            result.Text = text;
            result.Location = new System.Drawing.Point(12, y + 3);
            result.AutoSize = true;
            return result;
        }

        private TextBox textBox(string name, int y)
        {
            TextBox result = new TextBox();
            result.Name = name;
            result.Location = new System.Drawing.Point(100, y);
            result.Size = new System.Drawing.Size(200, 20);
            return result;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.txtServer = textBox("txtServer", 12);
            this.txtDataBase = textBox("txtDataBase", 38);
            this.txtUser = textBox("txtUser", 64);
            this.txtPassword = textBox("txtPassword", 90);
            this.txtPassword.PasswordChar = '*';
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonOK.Location = new System.Drawing.Point(144, 122);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 122);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(312, 157);
            this.Controls.AddRange(new Control[] { label("Server", 12), this.txtServer, label("DataBase", 38), this.txtDataBase,
                label("User", 64), this.txtUser, label("Password", 90), this.txtPassword, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DbConne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DataBase Connection";
            this.Load += new System.EventHandler(this.DbConne_Load);
        }
        #endregion
    }
}
