/*
 * Lets the user pick an XML file and writes the active database's LocSec and Company tables into
 * it. Connect opens the DbConne dialog with its fields filled from DBConnectionInfo.Instance.
 * Browse puts a save-dialog path into the text box. Export reads that text box, queries both
 * tables over one connection from DataBase.GetConnection, and writes them as one DataSet named
 * MasterXML.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DataAccess;

namespace dbprocessUI
{
    /// <summary>
    /// Writes the active database's LocSec and Company tables, with schema, to the XML file the
    /// user picks: the master XML that the install wizard's step 4 reads.
    /// </summary>
    public class ExportXMLNew : System.Windows.Forms.Form
    {
        public string strParentFrmID;

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.TextBox txtXMLFile;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonExport;

        public ExportXMLNew()
        {
            InitializeComponent();
        }

        private void buttonConnect_Click(object sender, System.EventArgs e)
        {
            DbConne dbConne = new DbConne();
            dbConne.strServer = DBConnectionInfo.Instance.dataSourceName;
            dbConne.strDatabase = DBConnectionInfo.Instance.dataBaseName;
            dbConne.strUsr = DBConnectionInfo.Instance.userID;
            dbConne.strPwd = DBConnectionInfo.Instance.password;
            dbConne.ShowDialog();
        }

        private void buttonBrowse_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "XML files (*.xml)|*.xml";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtXMLFile.Text = saveFileDialog.FileName;
            }
        }

        private void buttonExport_Click(object sender, System.EventArgs e)
        {
            // Only an empty box is refused here; any other bad path fails in WriteXml and is
            // reported by the catch below.
            if (txtXMLFile.Text == string.Empty)
            {
                MessageBox.Show("Select the Master XML File");
                return;
            }
            DataBase db = new DataBase();
            DataSet master = new DataSet("MasterXML");
            try
            {
                using (IDbConnection conn = db.GetConnection())
                {
                    foreach (string table in new string[] { "LocSec", "Company" })
                    {
                        // Copy detaches the rows from the DataSet that ExecuteDataset built,
                        // because a DataTable can belong to only one DataSet and Add would throw.
                        // The rename gives each table its source table's name in the XML.
                        DataTable result = db.ExecuteDataset(conn, CommandType.Text, "SELECT * FROM " + table).Tables[0].Copy();
                        result.TableName = table;
                        master.Tables.Add(result);
                    }
                }
                // Nothing is written unless both queries succeed. WriteSchema embeds the column
                // types so that a reader can rebuild the tables as they were.
                master.WriteXml(txtXMLFile.Text, XmlWriteMode.WriteSchema);
                MessageBox.Show("Master XML File created");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Master XML File creation failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds an auto-sized button at the given client position and wires its Click handler;
        /// InitializeComponent uses it for all three buttons.
        /// </summary>
        private Button button(string name, string text, int x, int y, EventHandler click)
        {
            Button result = new Button();
            result.Name = name;
            result.Text = text;
            result.Location = new System.Drawing.Point(x, y);
            result.AutoSize = true;
            result.Click += click;
            return result;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.buttonConnect = button("buttonConnect", "Connect DataBase...", 12, 12, this.buttonConnect_Click);
            this.txtXMLFile = new System.Windows.Forms.TextBox();
            this.txtXMLFile.Location = new System.Drawing.Point(12, 48);
            this.txtXMLFile.Name = "txtXMLFile";
            this.txtXMLFile.Size = new System.Drawing.Size(320, 20);
            this.buttonBrowse = button("buttonBrowse", "....", 338, 46, this.buttonBrowse_Click);
            this.buttonExport = button("buttonExport", "Export", 12, 80, this.buttonExport_Click);
            this.ClientSize = new System.Drawing.Size(425, 120);
            this.Controls.AddRange(new Control[] { this.buttonConnect, this.txtXMLFile, this.buttonBrowse, this.buttonExport });
            this.Name = "ExportXMLNew";
            this.Text = "Export Master XML";
        }
        #endregion
    }
}
