/*
 * Walks an operator through splitting an accounting database at a financial year end. Page A1
 * takes the connection and a 31 March split date, A2 backs the database up, A3 restores that
 * backup as a separate archive database, and A4 links the two databases and folds old vouchers
 * into monthly summaries before deleting them. Only one tab page sits in the tab control at a
 * time, and Next and Back swap it. The Enabled state of Next gates each move, and the Step 1 to 3
 * check boxes hold progress that the process step requires.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dbprocessUI
{
    /// <summary>
    /// Summary description for DataSplitWizard.
    /// </summary>
    public class DataSplitWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Dispose checks this for null. InitializeComponent here never assigns it, so it stays
        /// null and nothing is disposed through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// InitializeComponent adds all five pages, with the first one selected. After the first
        /// Next or Back click, removeTabPage and insertTabPage keep exactly one page in it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlSplitWizard;
        /// <summary>
        /// The Name values "A1" to "A5" of these pages are compared as strings in buttonNext_Click
        /// and buttonPrevious_Click, so renaming a page breaks navigation between pages.
        /// </summary>
        private System.Windows.Forms.TabPage A1;
        private System.Windows.Forms.TabPage A2;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonPrevious;
        /// <summary>
        /// Whether Next is enabled is the gate between steps. It is set by page changes, by the
        /// backup, restore and process handlers, and by setProcessData on load. Its Text and Tag
        /// also change on the last page.
        /// </summary>
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Label labelMsg;
        private System.Windows.Forms.Button buttonExit;

        /// <summary>
        /// The three step check boxes are disabled in InitializeComponent, so only code ticks them.
        /// buttonNext_Click and setProcessData tick them, and cmdStep4Process_Click reads them.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxStep3;
        private System.Windows.Forms.CheckBox checkBoxStep2;
        private System.Windows.Forms.CheckBox checkBoxStep1;
        /// <summary>
        /// Opens the connection dialog held in dbConne. It is the only way the read-only server,
        /// database, user and password boxes get filled.
        /// </summary>
        private System.Windows.Forms.Button buttonChangeDB;
        /// <summary>
        /// The connection text boxes are read-only, and setDefaultValue fills them from the shared
        /// connection info. The A1 check on Next reads txtServer, txtDataBase and txtUsername.
        /// </summary>
        private System.Windows.Forms.TextBox txtPassWord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtServer;
        /// <summary>
        /// A change here raises txtDataBase_TextChanged, which rebuilds the archive name in
        /// textBoxNewDB.
        /// </summary>
        private System.Windows.Forms.TextBox txtDataBase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Shown as dd/MM/yyyy. Its value is checked on leaving A1, gives the year in the archive
        /// name, and becomes strDt, the cut-off date in every query of the process step.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpSplitDt;
        private System.Windows.Forms.TabPage A3;
        private System.Windows.Forms.TabPage A4;
        private System.Windows.Forms.TabPage A5;
        private System.Windows.Forms.CheckBox checkBoxEnablePhBackup;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Read-only, so it is filled only by the folder browser. An empty value blocks the backup
        /// and, unless another condition passes, the A2 Next check.
        /// </summary>
        private System.Windows.Forms.TextBox txtBackUpFolder;
        private System.Windows.Forms.Button cmdBackup;
        private System.Windows.Forms.Button buttonBackupFolderBrowse;
        /// <summary>
        /// Read-only. cmdBackup_Click fills it with the last backup date after a successful backup,
        /// and any text here lets Next pass on A2.
        /// </summary>
        private System.Windows.Forms.TextBox txtFullBkup;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Source .bak for the restore. It is filled by cmdBackup_Click after a backup or by
        /// buttonBkFileBrowse_Click, and can also be typed into.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxBkFilePath;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Name of the archive database. It is the restore target, the PREVDBNAME written to the
        /// current company row, and the database part of the remote company update.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNewDB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonRestore;
        /// <summary>
        /// Set only through ProgressEventHandler. Its default range of 0 to 100 takes the percent
        /// value directly.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonBkFileBrowse;
        /// <summary>
        /// Folder that receives the restored data and log files. It is the only A3 field that
        /// buttonRestore_Click checks for emptiness.
        /// </summary>
        private System.Windows.Forms.TextBox txtRestoreFilePath;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button cmdStep4Process;
        /// <summary>
        /// The six Step 4 check boxes are disabled in InitializeComponent, and
        /// cmdStep4Process_Click ticks each one only when its own sub-step succeeds.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxUpdateSplitFlagAcMast;
        private System.Windows.Forms.CheckBox chkBoxUpdateBorrowerFlag;
        private System.Windows.Forms.CheckBox checkBoxUpdateSplitFlagVoucher;
        private System.Windows.Forms.CheckBox checkBoxInsertSummaryVoucher;
        private System.Windows.Forms.CheckBox checkBoxRemoveVoucherTrigger;
        private System.Windows.Forms.CheckBox checkBoxCleanUpTable;

        /// <summary>
        /// One dialog instance for the life of the wizard, so every Change DB click reuses it after
        /// copying the current box values into its fields.
        /// </summary>
        private DbConne dbConne = new DbConne();

        /// <summary>
        /// Only builds the controls. The saved step state is read later, in DataSplitWizard_Load.
        /// </summary>
        public DataSplitWizard()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a T-SQL string literal: x'y becomes
        /// x''y. Null is returned unchanged.
        /// </summary>
        private static string sqlText(string value)
        {
            // Used for every text box value that goes inside a quoted literal in the restore and
            // the company updates.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps the value as a bracketed T-SQL identifier and doubles any closing bracket: a]b
        /// becomes [a]]b]. Null is returned unchanged.
        /// </summary>
        private static string sqlName(string value)
        {
            // For the archive name acc_2014 this gives [acc_2014], so the remote update becomes
            // [acc_2014].dbo.company and the restore targets [acc_2014].
            return value == null ? value : "[" + value.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// The dialog opens with the values currently shown, because the boxes are copied into its
        /// fields before ShowDialog.
        /// </summary>
        private void buttonChangeDB_Click(object sender, System.EventArgs e)
        {
            dbConne.strServer = txtServer.Text;
            dbConne.strDatabase = txtDataBase.Text;
            dbConne.strUsr = txtUsername.Text;
            dbConne.strPwd = txtPassWord.Text;

            if (dbConne.ShowDialog() == DialogResult.OK)
            {
                // The text boxes are refilled from the shared connection info only when the dialog
                // returns OK.
                setDefaultValue();
                BusinessRules.BusinessHelper.setCompanyInfo(string.Empty);
            }
        }

        /// <summary>
        /// The only code that fills the connection boxes, so they start empty and the A1 check on
        /// Next fails until Change DB returns OK. Setting txtDataBase also rebuilds textBoxNewDB
        /// through its TextChanged handler.
        /// </summary>
        private void setDefaultValue()
        {
            txtServer.Text = Common.DBConnectionInfo.Instance.dataSourceName;
            txtDataBase.Text = Common.DBConnectionInfo.Instance.dataBaseName;
            txtUsername.Text = Common.DBConnectionInfo.Instance.userID;
            txtPassWord.Text = Common.DBConnectionInfo.Instance.password;
        }

        /// <summary>
        /// Validates the page being left, decides whether Next stays enabled on the next page, then
        /// swaps in that page and ticks the check box of the step just finished. Any failed check
        /// shows a message, focuses the offending control and returns before any page change.
        /// </summary>
        private void buttonNext_Click(object sender, System.EventArgs e)
        {
            // Tag is reset on every click, so it holds true only right after a Next from the last
            // page.
            buttonNext.Tag = false;
            TabPage tabPageSelected = tabControlSplitWizard.SelectedTab;
            // SelectedTab is null once setStatusPage has removed every page. In that case the
            // click does nothing beyond resetting Tag.
            if (tabPageSelected != null)
            {
                bool isValid = true;

                if (tabPageSelected.Name == "A1")
                {
                    // Rejects an empty server, database or user, and the database names ac and
                    // acweb in any case or spacing.
                    if (string.IsNullOrEmpty(txtDataBase.Text) || string.IsNullOrEmpty(txtServer.Text) || string.IsNullOrEmpty(txtUsername.Text) || txtDataBase.Text.ToLower().Trim() == "ac" || txtDataBase.Text.ToLower().Trim() == "acweb")
                    {
                        MessageBox.Show("Select DataBase AC dbname is invalid");
                        buttonChangeDB.Focus();
                        isValid = false;
                        return;
                    }

                    // The split date must be 31 March.
                    if (dtpSplitDt.Value.Day != 31 || dtpSplitDt.Value.Month != 3)
                    {
                        MessageBox.Show("Split Date should be Financial Year End Date");
                        dtpSplitDt.Focus();
                        isValid = false;
                        return;
                    }

                    // Rejects a split year equal to the current year or later. The year must be at
                    // least one before today's year.
                    if (DateTime.Today.Year - dtpSplitDt.Value.Year < 1)
                    {
                        MessageBox.Show("Split Year should be Lesser then  " + (DateTime.Today.Year - 2).ToString());
                        dtpSplitDt.Focus();
                        isValid = false;
                        return;
                    }

                }
                if (tabPageSelected.Name == "A2")
                {
                    // Called on every Next from A2, before the check below. Its return value is
                    // not used here.
                    BusinessRules.BusinessHelper.getEntryDt();
                    // The backup page passes when a last backup date is shown, Step 2 is already
                    // ticked, or a backup folder is chosen.
                    if (string.IsNullOrEmpty(txtFullBkup.Text) && !checkBoxStep2.Checked && string.IsNullOrEmpty(txtBackUpFolder.Text))
                    {
                        MessageBox.Show("Select the Backup Folder");
                        buttonBackupFolderBrowse.Focus();
                        isValid = false;
                        return;
                    }

                }

                // On leaving A1, Next stays enabled only if Step 2 is already done. On leaving A2,
                // it stays enabled only if Step 3 is done. Otherwise the backup or restore button
                // enables it again on success.
                if (isValid)
                {
                    switch (tabPageSelected.Name)
                    {
                        case "A1":
                            if (checkBoxStep2.Checked)
                            {
                                buttonNext.Enabled = true;
                            }
                            else
                            {
                                buttonNext.Enabled = false;
                            }
                            break;
                        case "A2":
                            if (!checkBoxStep3.Checked)
                            {
                                buttonNext.Enabled = false;
                            }
                            else
                            {
                                buttonNext.Enabled = true;
                            }
                            break;
                        case "A3":
                            break;
                    }
                }

                // Pages are shown one at a time: every page is removed, then only the next one is
                // inserted and selected.
                if (isValid)
                {
                    // Back becomes enabled on every forward move, because each target page has a
                    // page before it.
                    removeTabPage();
                    buttonPrevious.Enabled = true;
                    switch (tabPageSelected.Name)
                    {
                        case "A1":
                            insertTabPage(A2);
                            // Step 1 is ticked simply by passing the A1 checks, Step 2 by leaving
                            // A2, and Step 3 by leaving A3. These ticks are what
                            // cmdStep4Process_Click requires.
                            checkBoxStep1.Checked = true;
                            break;
                        
                        case "A2":
                            insertTabPage(A3);
                            checkBoxStep2.Checked = true;
                            break;
                        
                        case "A3":
                            insertTabPage(A4);
                            checkBoxStep3.Checked = true;
                            break;
                        
                        case "A4":
                            // A5 is the last page, so a Next from there has no page to insert.
                            // That case only sets Tag, after every page has already been removed.
                            insertTabPage(A5);
                            // On the last page Next reads "Update". Back from that page restores
                            // the "Next" text.
                            buttonNext.Text = "Update";
                            break;
                        
                        case "A5":
                            // Tag becomes true only on Next from the last page. Every click first
                            // resets it to false.
                            buttonNext.Tag = true;
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Mirrors buttonNext_Click: every page is removed first, then the previous one is
        /// inserted. No page checks run and Next keeps its current Enabled state.
        /// </summary>
        private void buttonPrevious_Click(object sender, System.EventArgs e)
        {
            TabPage tabPageSelected = tabControlSplitWizard.SelectedTab;
            // The removal runs before the null test and the switch, and A1 has no case. Back is
            // disabled by the designer and again whenever A1 is reinserted, so the tab control
            // does not stay empty through this handler.
            removeTabPage();
            if (tabPageSelected != null)
            {
                switch (tabPageSelected.Name)
                {

                    case "A5":
                        insertTabPage(A4);
                        buttonNext.Text = "Next";
                        break;

                    case "A4":
                        insertTabPage(A3);
                        break;

                    case "A3":
                        insertTabPage(A2);
                        break;
                    case "A2":
                        insertTabPage(A1);
                        // Back is disabled on the first page, where there is nothing before it.
                        buttonPrevious.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Empties the tab control. Focus is taken before the loop, as the existing note says.
        /// </summary>
        private void removeTabPage()
        {
            // The pressed button sits on a page that goes: the focus leaves it first, or Mono
            // paints a tab that is gone.
            tabControlSplitWizard.Focus();
            // The pages are copied into an ArrayList first, because removing items while
            // enumerating the live TabPages collection would invalidate the enumerator.
            foreach (TabPage tb in new System.Collections.ArrayList(tabControlSplitWizard.TabPages))
            {
                tabControlSplitWizard.TabPages.Remove(tb);
            }
        }

        /// <summary>
        /// Inserts at index 0 because the control is empty after removeTabPage. Selecting the page
        /// makes it the SelectedTab that the next Next or Back click reads.
        /// </summary>
        private void insertTabPage(TabPage tb)
        {
            tabControlSplitWizard.TabPages.Insert(0, tb);
            tabControlSplitWizard.SelectedTab = tb;
        }

        private void buttonBackupFolderBrowse_Click(object sender, System.EventArgs e)
        {
            // Cancelling the dialog leaves txtBackUpFolder unchanged.
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBackUpFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Backs up the database named in txtDataBase into the chosen folder under a name built
        /// from the database name and an entry date-time. On success it records the last backup
        /// date, fills the restore page's source path and enables Next. On failure setStatusPage
        /// stops the wizard.
        /// </summary>
        private void cmdBackup_Click(object sender, System.EventArgs e)
        {
            string strError = string.Empty;
            if (!string.IsNullOrEmpty(txtBackUpFolder.Text))
            {
                setProcessMsg("Backup Database " + txtDataBase.Text + " Started..");
                string[] datalst;
                string backupFileName = txtDataBase.Text;
                // Only the part before the first backslash is kept for the file name, so db\x
                // gives db.
                if (backupFileName.Contains("\\"))
                {
                    datalst = backupFileName.Split('\\');
                    backupFileName = datalst[0];
                }
             
                DataAccess.DataBase db = new DataAccess.DataBase();
                // The timestamp comes from db.GetEntrydt, not from the local clock, and the same
                // call gives the edit stamp in the summary step.
                DateTime fileDt = (DateTime )db.GetEntrydt();
               

                // The date parts are not zero-padded, so 5 Apr 2015 09:07:03 gives
                // <name>201545_973.
                string strFileName = backupFileName + fileDt.Year.ToString() + fileDt.Month.ToString() + fileDt.Day.ToString() + '_'+ fileDt.Hour.ToString() + fileDt.Minute.ToString() + fileDt.Second.ToString();

                // Gets the folder, the full database name from the text box, the error text by ref
                // and the file name without its extension. The .bak path below assumes that
                // extension.
                if (DbProcessUIHelper.backupDataBase(txtBackUpFolder.Text, txtDataBase.Text, ref strError, strFileName))
                {
                    // A non-empty txtFullBkup is one of the ways the A2 check in buttonNext_Click
                    // passes.
                    txtFullBkup.Text = BusinessRules.BusinessHelper.getLastBackUpDate(txtDataBase.Text);

                    setProcessMsg("Backup completed");
                    // Fills the restore page's backup path so Step 3 can use this file without
                    // browsing for it.
                    textBoxBkFilePath.Text = txtBackUpFolder.Text + "\\" + strFileName + ".bak";
                    buttonNext.Enabled = true;
                }
                else
                {
                    // setStatusPage removes every page and disables Back and Next, so after a
                    // failed backup only Exit stays usable.
                    setStatusPage("DataBase Backup Failed", strError, false);
                    buttonNext.Enabled = false;
                }
            }
            else
            {
                // With no folder chosen, nothing is backed up and only the message is shown.
                MessageBox.Show("Please select the backup folder...");
                buttonNext.Enabled = true;
            }
        }

        /// <summary>
        /// Shows a message in the bottom label. The label is hidden by InitializeComponent until
        /// the first call.
        /// </summary>
        private void setProcessMsg(string strMsg)
        {
            labelMsg.Visible = true;
            labelMsg.Text = strMsg;
            // Refresh repaints the label at once, so the message shows before the long database
            // call that follows on the UI thread.
            labelMsg.Refresh();
        }
        /// <summary>
        /// Shorthand for the four-argument form, with success set to false.
        /// </summary>
        private void setStatusPage(string strLabelMsg, string strErrorMsg, bool showFileList)
        {
            setStatusPage(strLabelMsg, strErrorMsg, showFileList, false);
        }

        /// <summary>
        /// Clears every tab page and disables both Back and Next, which stops the wizard at that
        /// point whatever the messages say.
        /// </summary>
        private void setStatusPage(string strLabelMsg, string strErrorMsg, bool showFileList, bool success)
        {
            removeTabPage();
            buttonNext.Enabled = false;
            buttonPrevious.Enabled = false;
        }

        /// <summary>
        /// Restores the backup in textBoxBkFilePath as a new database named by textBoxNewDB. The
        /// data and log files are moved into the folder from txtRestoreFilePath. On success Next is
        /// enabled, and Step 3 is ticked later, when the page is left.
        /// </summary>
        private void buttonRestore_Click(object sender, System.EventArgs e)
        {

            DataSet ds;
            DataAccess.DataBase db = new DataAccess.DataBase();

            string newDBName = textBoxNewDB.Text;


            string strBackupFilePath = textBoxBkFilePath.Text;
            
            string databaseMDFLogicalName = string.Empty;
            string databaseLDFLogicalName = string.Empty;


            if (txtRestoreFilePath.Text == string.Empty)
            {
                MessageBox.Show("Select Restore file Path");
                txtRestoreFilePath.Focus();
                return;
            }
            setProcessMsg("Restoreing Data");

            // Both the file list query and the restore run on this one connection, which is
            // disposed when the block ends.
            using (System.Data.IDbConnection oConn = db.GetConnection())
            {

                // FILELISTONLY reads the logical file names inside the backup. Only the first data
                // file (type D) and the first log file (type L) are moved, to <folder>\<name>.MDF
                // and <folder>\<name>_Log.ldf.
                ds = db.ExecuteDataset(oConn, CommandType.Text, " RESTORE FILELISTONLY FROM DISK='" + sqlText(strBackupFilePath) + "'");
                // If no row matches, the logical name stays empty and the MOVE clause below gets
                // an empty quoted name.
                DataRow[] dr = ds.Tables[0].Select("type = 'D'");
                if (dr.Length > 0)
                {
                    databaseMDFLogicalName = dr[0]["LogicalName"].ToString();
                }
                dr = ds.Tables[0].Select("type = 'L'");
                if (dr.Length > 0)
                {
                    databaseLDFLogicalName = dr[0]["LogicalName"].ToString();
                }

   
                // Only the restore statement is inside the try. An error from the FILELISTONLY
                // query above leaves the handler without setting the message or Next.
                try
                {
                    // The database name is bracket-quoted as an identifier. The paths and logical
                    // names are quoted as string literals.
                    string strRestoreDB = " RESTORE DATABASE " + sqlName(newDBName) + " FROM DISK='" + sqlText(strBackupFilePath) + "' WITH  MOVE '" + sqlText(databaseMDFLogicalName) + "' TO '" + sqlText(txtRestoreFilePath.Text + "\\" + newDBName + ".MDF") + "',  MOVE '" + sqlText(databaseLDFLogicalName) + "' TO '" + sqlText(txtRestoreFilePath.Text + "\\" + newDBName + "_Log.ldf") + "'";
                    db.ExecuteNonQuery(oConn, CommandType.Text, strRestoreDB);
                    buttonNext.Enabled = true;
                    setProcessMsg("Restore Data " + newDBName + " Completed");
                }
                catch (Exception)
                {
                    setProcessMsg("Restore Data " + newDBName + " Failed");
                    buttonNext.Enabled = false;
                }

            }

        }

        /// <summary>
        /// Its signature matches the SMO percent-complete event, so it can be attached to an SMO
        /// backup or restore to drive progressBar1.
        /// </summary>
        public void ProgressEventHandler(object sender,Microsoft.SqlServer.Management.Smo.PercentCompleteEventArgs e)
        {
            // SMO reports Percent from 0 to 100, which matches the default range of the progress
            // bar.
            progressBar1.Value = e.Percent;
        }

        /// <summary>
        /// Lets the operator pick the .bak file to restore. Cancelling leaves the path unchanged.
        /// </summary>
        private void buttonBkFileBrowse_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "bak files (*.bak)|*.bak|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 starts the dialog on the "All files" filter rather than
            // on *.bak.
            openFileDialog1.FilterIndex = 2;
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxBkFilePath.Text = openFileDialog1.FileName;
            }
        }

        private void dtpSplitDt_ValueChanged(object sender, System.EventArgs e)
        {
            // The archive name is the database name plus the split year: acc with 31/03/2014 gives
            // acc_2014. It is rebuilt whenever either input changes, which overwrites any manual
            // edit.
            textBoxNewDB.Text = txtDataBase.Text+"_"+dtpSplitDt.Value.Year.ToString();

        }

        /// <summary>
        /// Same rule as the date handler. It fires when setDefaultValue fills the box, so the
        /// archive name follows each connection change.
        /// </summary>
        private void txtDataBase_TextChanged(object sender, System.EventArgs e)
        {
            textBoxNewDB.Text = txtDataBase.Text + "_" + dtpSplitDt.Value.Year.ToString();

        }

        /// <summary>
        /// Exit is the one control that setStatusPage does not disable, so it stays usable after a
        /// failure.
        /// </summary>
        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the split on the current database as a chain of steps. Each step opens its own
        /// connection and catches its own errors, so a failed step disables Next, but the steps
        /// after it still run, except the clean-up after a failed summary step. Steps 1 to 3 must
        /// all be ticked first.
        /// </summary>
        private void cmdStep4Process_Click(object sender, System.EventArgs e)
        {
            if (!checkBoxStep1.Checked || !checkBoxStep2.Checked || !checkBoxStep3.Checked)
            {
                MessageBox.Show("Process Previous Stage before doing this step");
                return;
            }

            // strDt is the single cut-off string concatenated into every date comparison and
            // update below, so all sub-steps use the same date.
            string strDt = Common.Utility.CleanDate(dtpSplitDt.Value.ToString()); 
            DataAccess.DataBase db = new DataAccess.DataBase();

            // Each sub-step below uses its own connection and try block. A failure in one does not
            // roll back the ones before it.
            using (System.Data.IDbConnection oConn = db.GetConnection())
            {
                try
                {
                    // Links the two databases both ways: the current database records the split
                    // date and the archive name as its previous cut, and the archive's company row
                    // records the same date and the current database as its next cut.
                    string strqry = " Update  company set PrevCutDt = '" + strDt + "' ,PREVDBNAME = '" + sqlText(textBoxNewDB.Text) + "'";
                    string strqryRemote = " Update  " + sqlName(textBoxNewDB.Text) + ".dbo.company set NEXTCUTDT = +'" + strDt + "' , NEXTDBNAME = '" + sqlText(txtDataBase.Text) + "'";
                    // The local update runs before the remote one. They are separate statements,
                    // so a failure in the second leaves the first in place.
                    db.ExecuteNonQuery(oConn, CommandType.Text, strqry);
                    db.ExecuteNonQuery(oConn, CommandType.Text, strqryRemote);
                }
                catch (Exception Ex)
                {
                    setStatusPage("Remove Voucher Trigger Failed", Ex.Message, false);
                    buttonNext.Enabled = false;
                }
            }



            // The voucher trigger is dropped before any of the voucher updates, inserts and
            // deletes below.
            using (System.Data.IDbConnection oConn = db.GetConnection())
            {
                try
                {
                    // This step has to succeed before the voucher updates, inserts and deletes
                    // below run without the trigger, as the existing note says.
                    db.ExecuteNonQuery(oConn, CommandType.Text, "DROP TRIGGER VOUCHER_TRIGGER_IUD");
                    checkBoxRemoveVoucherTrigger.Checked = true;
                    // Even on success setStatusPage clears the pages and disables Next and Back.
                    // From here on only the check boxes and labelMsg show progress.
                    setStatusPage("Voucher Trigger Removed", string.Empty, false);
                }
                catch (Exception Ex)
                {
                    setStatusPage("Remove Voucher Trigger Failed", Ex.Message, false);
                    buttonNext.Enabled = false;
                }
            }
            // The borrower flags are set before any voucher is flagged or deleted, so the join can
            // still see every voucher dated on or before the split date.
            using (System.Data.IDbConnection oConn = db.GetConnection())
            {
                try
                {
                    // Marks a party as a borrower, with BorrowDt set to the account opening date,
                    // when it has a type 3 account with a loan and a voucher dated on or before
                    // the split date. The voucher must have the account as AcSubID and its own
                    // AcMastID equal to its AcHeadID, and every joined row must have r = 0 and t =
                    // 0.
                    string strqry = " update partyextra set isBorrower = 1 , BorrowDt =  borrower.acopendt  from (select partymastid,acopendt from acmast inner join loan on acmast.acmastid =  loan.acmastid  inner join voucher on acmast.acmastid= voucher.acsubid and voucher.acmastid = voucher.acheadid  where type = 3  and loan.r =0 and  loan.t = 0 and acmast.r=0 and acmast.t = 0 and voucher.r = 0  and voucher.T = 0 and voucher.Dt <='" + strDt + "' ) as borrower " +
                                     " inner join partyextra on borrower.partymastid = partyextra.partymastid ";

                    db.ExecuteNonQuery(oConn, CommandType.Text, strqry);
                    chkBoxUpdateBorrowerFlag.Checked = true;
                    setStatusPage("Update Borrower Flag Completed", string.Empty, false);
                }
                catch (Exception Ex)
                {
                    setStatusPage("Update Borrower Flag Completed Failed", Ex.Message, false);
                    buttonNext.Enabled = false;
                }
            }
            using (System.Data.IDbConnection oConn = db.GetConnection())
            {
                try
                {
                    // Only type 3 accounts are reset to 0. The next statement sets the flag on any
                    // account whose bill is closed, live and dated on or before the split date,
                    // whatever its type.
                    string strqry = "update acmast  set splitflag = 0 where type = 3 ";

                    // This reset must come before the next statement, which only sets flags to 1.
                    db.ExecuteNonQuery(oConn, CommandType.Text, strqry);

                    strqry = " UPDATE acmast set splitflag = 1  from  (select acmast.acmastid from acmast inner join billmast on  acmast.billmastid = billmast.billmastid  and billmast.r = 0  and billmast.T =  0  and acmast.r = 0 and acmast.t = 0  where isclosed = 1 and billmast.dt<='" + strDt + "') as splitAcmast " +
                             " inner join AcMast on splitAcmast.AcMastId = acmast.AcMastID ";

                    db.ExecuteNonQuery(oConn, CommandType.Text, strqry);



                    checkBoxUpdateSplitFlagAcMast.Checked = true;
                    setStatusPage("Update Split Flag AcMast Completed", string.Empty, false);
                }
                catch (Exception Ex)
                {
                    setStatusPage("Update SplitFlag AcMast Failed", Ex.Message, false);
                    buttonNext.Enabled = false;
                }
            }
            using (System.Data.IDbConnection oConn = db.GetConnection())
            {
                try
                {
                    // The flags on all vouchers are reset first, so a second run starts from a
                    // clean state. Vouchers with neither a sub account nor a head account up to
                    // the split date are then flagged, followed by vouchers whose sub account is a
                    // flagged account.
                    string strqry = "update voucher  set splitflag = 0  ";

                    // Resetting every voucher, of any date, means a repeated run flags only what
                    // the two statements below select.
                    db.ExecuteNonQuery(oConn, CommandType.Text, strqry);

                    strqry = "update voucher  set splitflag = 1  where acsubid IS null  and acheadid  IS null and dt<='" + strDt + "'";
                    db.ExecuteNonQuery(oConn, CommandType.Text, strqry);

                    // isnull turns a missing AcSubID into empty text, so those vouchers are
                    // matched only against an account id, never left null in the join.
                    strqry = " UPDATE voucher set splitflag = 1  from  (select acmast.acmastid from acmast where splitflag = 1) splitAcmast " +
                                  " inner join voucher on isnull(voucher.AcSubID,'') = splitAcmast.AcMastID " +
                                  " Where Voucher.Dt <='" + strDt + "'";
                    // This relies on the AcMast flags set in the previous sub-step. If that
                    // sub-step failed, only the vouchers with no account are flagged here.
                    db.ExecuteNonQuery(oConn, CommandType.Text, strqry);



                    checkBoxUpdateSplitFlagVoucher.Checked = true;
                    setStatusPage("Update Split Flag to Voucher Completed", string.Empty, false);
                }
                catch (Exception Ex)
                {
                    setStatusPage("Update SplitFlag to voucher Failed", Ex.Message, false);
                    buttonNext.Enabled = false;
                
                }
            }
            // Builds the monthly summary vouchers from the flagged vouchers, then marks those
            // vouchers with R and T set to -9. A failure here returns before the clean-up.
            using (System.Data.IDbConnection oConn = db.GetConnection())
            {

                try
                {
                    // Rows are grouped by month end, location, PH, section, head and account, and
                    // ordered by year and month first, so all rows of one month arrive together.
                    // MEndDt is the last second of the voucher's month: DATEDIFF counts whole
                    // months from day 0, adding 1 and converting back gives the first of the next
                    // month, and minus one second gives, for 10 Feb 2014, 28 Feb 2014 23:59:59.
                    string cmdText = " Select AcMAstID, AcHeadID,sum(cr)as  Cr, sum(dr) as dr, DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,dt)+1,0)) as MEndDt,year(dt) as y,month(dt) as m,LocID,phid,secid from voucher  where r=0 and t = 0 and splitflag=1 and dt<='" + strDt + "' group by DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,dt)+1,0)),year(dt),month(dt),LocID,phid,secid,acheadid, acMastID  ORDER BY year(dt),Month(dt),LocID,phid,secid,AcMastID,acheadid ";
                    string strMEndDt = string.Empty;
                    string strTranNo = string.Empty;
                    string strBillMastID = string.Empty;
                    string strVMastId = string.Empty;
                    string strVoucherId = string.Empty;
                    string strqry = string.Empty;
                    // These fixed ids are copied unchanged into every summary BillMast and Voucher
                    // row. grVoucherType stays empty and goes into Voucher.VoTrTypeId.
                    string strvcType = "#7";
                    string vcTypeSubId = "#A";
                    string grVoucherType = string.Empty;
                    string voTrTypeId = "#2";

                    // The Dr and Cr running sums are reset at each new month and fill TotDr and
                    // TotCr of that month's bill.
                    decimal decDrSumAmt = 0m;
                    decimal decCrSumAmt = 0m;
                    decimal decDrAmt = 0m;
                    decimal decCrAmt = 0m;

                    // Counts bills on this run only. The first month gives BillNo SP1 and VcNo 1,
                    // the next SP2 and 2.
                    int intBillNo = 0;
                    DataSet result = db.ExecuteDataset(oConn, CommandType.Text, cmdText);

                    // dtEntry becomes strDate, the edit or creation stamp on every BillMast,
                    // BillExtra, Narration, VoMast and Voucher row inserted below.
                    DateTime dtEntry = (DateTime)db.GetEntrydt();

                    string strDate = Common.Utility.CleanDateTime(dtEntry.ToString());
                    foreach (DataRow dr in result.Tables[0].Rows)
                    {
                        // A new summary BillMast is opened only when the month end changes, so one
                        // bill covers a whole month even when its rows span several locations or
                        // sections. The bill header takes LocID and SecID from the first row of
                        // that month, and intBillNo counts from 1 on each run, giving SP1, SP2 and
                        // so on.
                        if (strMEndDt != Common.Utility.CleanDate(dr["MEndDt"].ToString()))
                        {
                            decDrSumAmt = 0;
                            decCrSumAmt = 0;
                            // One BillMast id and one transaction number per month. Every summary
                            // voucher of that month carries the same strTranNo in Tno.
                            strBillMastID = Common.Utility.GenerateId("BILLMAST");
                            strTranNo = DataAccess.TranDB.getTranNo();
                            intBillNo = intBillNo + 1;
                            strMEndDt = Common.Utility.CleanDate(dr["MEndDt"].ToString());
                            // The bill's dt and TM are both the month-end string. The user id and
                            // name come from Common.Settings.userInfo, and PhId comes from the
                            // active company rather than from the row.
                            cmdText = "Insert into BillMast (BillmastID,SlNo,TNo,dt,TM, BillNo,Pfix,VcNo,SFix,RefNo,NoMastID,LocID,SecID,AcMastID,VcTypeID,VcTypeSubId,VoTrTypeID,TotDr,TotCr,AcSubID,AcHeadId,DescAcMastID,Hide,FactTableID,UID,UCID,R,T,Bid, Un,Ap,Uc,Aid,Edt,ShrinkType,CDt,Mid,NoEntryType,MandiMastID, PhId,VoFormType,IsTranSkip,Shift,Cid,oid) " +
                                      "VALUES ('" + strBillMastID + "',1,'" + strTranNo + "','" + strMEndDt + "','" + strMEndDt + "','SP" + intBillNo.ToString() + "','SP'," + intBillNo + ",'','','" + voTrTypeId + "','" + dr["LocId"].ToString() + "','" + dr["SecID"].ToString() + "', null,'" + strvcType + "','" + vcTypeSubId + "',null,0,0, null, null,null,0,null,'" + Common.Settings.userInfo.userId + "','" + Common.Settings.userInfo.userId + "',0,0,Null,'" + Common.Settings.userInfo.userName + "','" + Common.Settings.userInfo.userName + "','',null,'" + strDate + "',0,'" + strDate + "','#BRPA',0,null,'" + Common.Settings.companyInfo.ActivePHID + "',0,0,0,'','')";

                            db.ExecuteNonQuery(oConn, CommandType.Text, cmdText);

                            // Each new bill gets exactly one BillExtra row and one Narration row.
                            // Both carry LocID and Phid from the month's first row.
                            string strBillExtraID = Common.Utility.GenerateId("BILLEXTRA");

                            strqry = " insert into billextra(billextraid,Billmastid,dt,locid,edt,phid)  values('" + strBillExtraID + "','" + strBillMastID + "','" + strMEndDt + "','" + dr["LocID"].ToString() + "','" + strDate + "','" + dr["Phid"].ToString() + "')";
                            db.ExecuteNonQuery(oConn, CommandType.Text, strqry);

                            string strNarrationId = Common.Utility.GenerateId("NARRATION");

                            strqry = "insert into Narration(NarrationId,Billmastid,Narration,LocID,Edt,Phid ) values('" + strNarrationId + "','" + strBillMastID + "','Split summary Voucher ','" + dr["LocID"].ToString() + "','" + strDate + "','" + dr["Phid"].ToString() + "')";
                            db.ExecuteNonQuery(oConn, CommandType.Text, strqry);
                        }
                        // The summed dr column is written to Voucher.Dr and BillMast.TotDr, the
                        // summed Cr column to Cr and TotCr. amt is their sum, so dr 100 and cr 40
                        // give amt 140.
                        decDrAmt = decimal.Parse(dr["dr"].ToString());
                        decCrAmt = decimal.Parse(dr["Cr"].ToString());
                        decDrSumAmt = decDrSumAmt + decDrAmt;
                        decCrSumAmt = decCrSumAmt + decCrAmt;
                        decimal decTotalAmt = decDrAmt + decCrAmt;

                        string strLeafNoVoucher = string.Empty;
                        // Each grouped row gets its own VoMast with Amount equal to dr plus cr.
                        // Its id is stored in Voucher.VoMastId, and the clean-up later matches on
                        // that column.
                        strVMastId = Common.Utility.GenerateId("VoMastID");

                     
                        strqry = " insert into vomast(VoMastID,BillMastId,Amount,DT,LocId,PhId,edt,elementid) values('" + strVMastId + "','" + strBillMastID + "'," + decTotalAmt + ",'" + strMEndDt + "','" + dr["LocID"].ToString() + "','" + dr["Phid"].ToString() + "','" + strDate + "','#PRINCIPLE')";

                        db.ExecuteNonQuery(oConn, CommandType.Text, strqry);

                        strVoucherId = Common.Utility.GenerateId("VOUCHER");

                        // A DBNull AcHeadId reads as empty text, so both null and empty head ids
                        // are written as SQL null rather than as an empty string.
                        if (dr["AcHeadId"] == null || dr["AcHeadId"].ToString() == string.Empty)
                        {
                            // Every summary voucher has SLNo 1 and a null AcSubId. Only AcHeadId
                            // differs between the two inserts.
                            strqry = "Insert into  Voucher (VoucherId,SLNo,BillMastId,Dt,VcTypeSubId,VoTrTypeId, PrefixId,AcMastId,AcHeadId,AcSubId,Dr,Cr,amt,Pt,PtAccount, PtDrCr,PtPreFix,PtSubAc,DescAcMastId,descAcSubId,LocId,SecId, " +
                                " VatClassId,R,T,BId,tm,HasChild,VcTypeId,EDt,remark, flag,MandiMastId,PhId,CqLeafNo,VoMastId,CCTrId,CCMastID,Tno) " +
                              "VALUES ('" + strVoucherId + "',1,'" + strBillMastID + "','" + strMEndDt + "','" + vcTypeSubId + "','" + grVoucherType + "','" + strLeafNoVoucher + "','" + dr["AcMastID"].ToString() + "', null ,null," + decDrAmt + "," + decCrAmt + "," + decTotalAmt + ",1,'', 1,1,1,'','','" + dr["LocID"].ToString() + "','" + dr["SecId"].ToString() + "',null,0,0,null,0,0,'" + strvcType + "','" + strDate + "','',0,null,'" + dr["Phid"].ToString() + "','','" + strVMastId + "',null,null,'" + strTranNo + "')";

                        }
                        else
                        {
                            strqry = "Insert into  Voucher (VoucherId,SLNo,BillMastId,Dt,VcTypeSubId,VoTrTypeId, PrefixId,AcMastId,AcHeadId,AcSubId,Dr,Cr,amt,Pt,PtAccount, PtDrCr,PtPreFix,PtSubAc,DescAcMastId,descAcSubId,LocId,SecId, " +
                                " VatClassId,R,T,BId,tm,HasChild,VcTypeId,EDt,remark, flag,MandiMastId,PhId,CqLeafNo,VoMastId,CCTrId,CCMastID,Tno) " +
                              "VALUES ('" + strVoucherId + "',1,'" + strBillMastID + "','" + strMEndDt + "','" + vcTypeSubId + "','" + grVoucherType + "','" + strLeafNoVoucher + "','" + dr["AcMastID"].ToString() + "','" + dr["AcHeadId"].ToString() + "',null," + decDrAmt + "," + decCrAmt + "," + decTotalAmt + ",1,'', 1,1,1,'','','" + dr["LocID"].ToString() + "','" + dr["SecId"].ToString() + "',null,0,0,null,0,0,'" + strvcType + "','" + strDate + "','',0,null,'" + dr["Phid"].ToString() + "','','" + strVMastId + "',null,null,'" + strTranNo + "')";


                        }

                        db.ExecuteNonQuery(oConn, CommandType.Text, strqry);
                        // The bill totals are rewritten after every row with the running sums, so
                        // after the last row of a month TotDr and TotCr hold that month's totals.
                        strqry = "Update BillMast set TotDr = " + decDrSumAmt + ", TotCr = " + decCrSumAmt + " where BillmastID = '" + strBillMastID + "'";
                        // With two rows of dr 100 and 50 in one month, TotDr is written as 100
                        // after the first row and 150 after the second.
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqry);
                    }
                   

                    // Flagged source vouchers are marked R = -9 and T = -9 after the summaries are
                    // posted. The cleanup below still finds them through splitflag = 1.
                    strqry = "update voucher  set R =-9 ,T = -9 WHERE  splitflag = 1  ";
                    // This runs only after every grouped row was inserted without error. An
                    // exception anywhere in the loop skips it.
                    db.ExecuteNonQuery(oConn, CommandType.Text, strqry);

                    // The flagged vouchers keep splitflag 1, which is the link the delete
                    // statements below depend on.
                    checkBoxInsertSummaryVoucher.Checked = true;
                    setStatusPage("Update Split R & T state '-9' to Split flag Voucher Completed", string.Empty, false);

                }
                catch (Exception Ex)
                {
                    setStatusPage("Split Voucher Updation Failure", Ex.Message, false);
                    buttonNext.Enabled = false;
                    // The clean-up below deletes the flagged vouchers, so it must not run
                    // when their summaries were not all posted.
                    return;
                }

            }

            {
                // Delete order matters. Detail rows keyed on VoucherID go first, while the flagged
                // vouchers still exist to match against. VoMast rows go next, because their ids
                // are read from Voucher.VomastID. The vouchers go after that. Last come the tables
                // keyed on voMastID, which drop every row whose VoMast parent no longer exists.
                string strqryDelVoDepDet = " Delete from  VoDepoDet where voucherId in( Select VoucherID From Voucher where SplitFlag = 1 )";
                string strqryDelVoloanDet = " Delete from  VoLoanDet where voucherId in( Select VoucherID From Voucher where SplitFlag = 1 )";
                string strqryDelVoShareDet = " Delete from  VoShareDet where voucherId in( Select VoucherID From Voucher where SplitFlag = 1 )";
                string strqryDelVomast = " Delete from  Vomast where vomastid in( Select VomastID From Voucher where SplitFlag = 1 )";
                string strqryDelVoucher = " Delete from Voucher where splitFlag = 1 ";
                string strqryDelVoTDSDet = " Delete from  voTDSDet where voMastID Not in( Select vomastid From VoMast )";
                string strqryDelvoSalDet = " Delete from  voSalDet where voMastID Not in( Select vomastid From VoMast )";
                string strqryDelVoRentDet = " Delete from  VoRentDet where voMastID Not in( Select vomastid From VoMast )";
                string strqryDelvoInsuDet = " Delete from  voInsuDet where voMastID Not in( Select vomastid From VoMast )";
                string strqryDelVoAssetExtra = " Delete from  VoAssetExtra where voMastID Not in( Select vomastid From VoMast )";
                string strqryDelvoAssetDet = " Delete from  voAssetDet where voMastID Not in( Select vomastid From VoMast )";

                // The deletes run in the order described above, in one try block. If one fails,
                // those before it remain done and those after it are skipped.
                using (System.Data.IDbConnection oConn = db.GetConnection())
                {
                    try
                    {
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelVoDepDet);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelVoloanDet);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelVoShareDet);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelVomast);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelVoucher);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelVoTDSDet);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelvoSalDet);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelVoRentDet);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelvoInsuDet);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelVoAssetExtra);
                        db.ExecuteNonQuery(oConn, CommandType.Text, strqryDelvoAssetDet);
                        setStatusPage("Database Cleanup process is Completed", "", false);
                        checkBoxCleanUpTable.Checked = true;
                        // setProcessMsg puts this text on the bottom label.
                        setProcessMsg("Database Cleanup process is Completed");
                    }
                    catch (Exception Ex)
                    {
                        setStatusPage("Database Cleanup process is Failed", Ex.Message, false);
                        buttonNext.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the SplitProcess table and ticks the Step 1 to 3 boxes for the steps recorded
        /// there. This lets a reopened wizard take up where it left off.
        /// </summary>
        private void setProcessData()
        {
            DataAccess.DataBase db = new DataAccess.DataBase();


            using (System.Data.IDbConnection oConn = db.GetConnection())
            {

                // Restores the step ticks from the SplitProcess table on load. Any IsProcessed
                // value other than "0" counts as done, and each step found also enables Next.
                string strsql = " Select  SplitProcessId,Description,IsProcessed  from SplitProcess  order by SplitProcessId ";
                DataSet ds = db.ExecuteDataset(oConn, CommandType.Text, strsql);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL IsProcessed reads as empty text, which is not "0", so that step also
                    // counts as done.
                    if (dr["IsProcessed"].ToString() != "0")
                    {
                        // Each id is compared on its own, so a step's tick does not depend on the
                        // other rows. Any id other than the three listed is ignored.
                        if (dr["SplitProcessId"].ToString() == "#STEP1")
                        {
                            checkBoxStep1.Checked = true;
                            buttonNext.Enabled = true;
                        }
                        if (dr["SplitProcessId"].ToString() == "#STEP2")
                        {
                            checkBoxStep2.Checked = true;
                            buttonNext.Enabled = true;
                        }
                        if (dr["SplitProcessId"].ToString() == "#STEP3")
                        {
                            checkBoxStep3.Checked = true;
                            buttonNext.Enabled = true;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Restores the step ticks once, before the form is first shown. The connection boxes are
        /// still empty at that point.
        /// </summary>
        private void DataSplitWizard_Load(object sender, System.EventArgs e)
        {
            setProcessData();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container, if there is one, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires the Load, click, ValueChanged and TextChanged handlers
        /// used above. It also sets the starting state: Back disabled, all step check boxes
        /// disabled, labelMsg hidden and all five pages in the tab control.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxStep3 = new System.Windows.Forms.CheckBox();
            this.checkBoxStep2 = new System.Windows.Forms.CheckBox();
            this.checkBoxStep1 = new System.Windows.Forms.CheckBox();
            this.tabControlSplitWizard = new System.Windows.Forms.TabControl();
            this.A1 = new System.Windows.Forms.TabPage();
            this.dtpSplitDt = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonChangeDB = new System.Windows.Forms.Button();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.txtDataBase = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.A2 = new System.Windows.Forms.TabPage();
            this.txtFullBkup = new System.Windows.Forms.TextBox();
            this.checkBoxEnablePhBackup = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBackUpFolder = new System.Windows.Forms.TextBox();
            this.cmdBackup = new System.Windows.Forms.Button();
            this.buttonBackupFolderBrowse = new System.Windows.Forms.Button();
            this.A3 = new System.Windows.Forms.TabPage();
            this.txtRestoreFilePath = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonBkFileBrowse = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.textBoxBkFilePath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxNewDB = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.A4 = new System.Windows.Forms.TabPage();
            this.checkBoxCleanUpTable = new System.Windows.Forms.CheckBox();
            this.checkBoxInsertSummaryVoucher = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveVoucherTrigger = new System.Windows.Forms.CheckBox();
            this.checkBoxUpdateSplitFlagVoucher = new System.Windows.Forms.CheckBox();
            this.cmdStep4Process = new System.Windows.Forms.Button();
            this.checkBoxUpdateSplitFlagAcMast = new System.Windows.Forms.CheckBox();
            this.chkBoxUpdateBorrowerFlag = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.A5 = new System.Windows.Forms.TabPage();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.labelMsg = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabControlSplitWizard.SuspendLayout();
            this.A1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.A2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.A3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.A4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.PowderBlue;
            this.groupBox1.Controls.Add(this.checkBoxStep3);
            this.groupBox1.Controls.Add(this.checkBoxStep2);
            this.groupBox1.Controls.Add(this.checkBoxStep1);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 505);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Process Completed Status";
            // 
            // checkBoxStep3
            // 
            this.checkBoxStep3.AutoSize = true;
            this.checkBoxStep3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxStep3.Enabled = false;
            this.checkBoxStep3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStep3.Location = new System.Drawing.Point(6, 71);
            this.checkBoxStep3.Name = "checkBoxStep3";
            this.checkBoxStep3.Size = new System.Drawing.Size(162, 17);
            this.checkBoxStep3.TabIndex = 9;
            this.checkBoxStep3.Text = "Restore DataBase completed";
            this.checkBoxStep3.UseVisualStyleBackColor = false;
            // 
            // checkBoxStep2
            // 
            this.checkBoxStep2.AutoSize = true;
            this.checkBoxStep2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxStep2.Enabled = false;
            this.checkBoxStep2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStep2.Location = new System.Drawing.Point(6, 48);
            this.checkBoxStep2.Name = "checkBoxStep2";
            this.checkBoxStep2.Size = new System.Drawing.Size(162, 17);
            this.checkBoxStep2.TabIndex = 8;
            this.checkBoxStep2.Text = "DataBase Backup completed";
            this.checkBoxStep2.UseVisualStyleBackColor = false;
            // 
            // checkBoxStep1
            // 
            this.checkBoxStep1.AutoSize = true;
            this.checkBoxStep1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxStep1.Enabled = false;
            this.checkBoxStep1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStep1.Location = new System.Drawing.Point(6, 25);
            this.checkBoxStep1.Name = "checkBoxStep1";
            this.checkBoxStep1.Size = new System.Drawing.Size(125, 17);
            this.checkBoxStep1.TabIndex = 7;
            this.checkBoxStep1.Text = "DataBase Connected";
            this.checkBoxStep1.UseVisualStyleBackColor = false;
            // 
            // tabControlSplitWizard
            // 
            this.tabControlSplitWizard.Controls.Add(this.A1);
            this.tabControlSplitWizard.Controls.Add(this.A2);
            this.tabControlSplitWizard.Controls.Add(this.A3);
            this.tabControlSplitWizard.Controls.Add(this.A4);
            this.tabControlSplitWizard.Controls.Add(this.A5);
            this.tabControlSplitWizard.Location = new System.Drawing.Point(206, 0);
            this.tabControlSplitWizard.Name = "tabControlSplitWizard";
            this.tabControlSplitWizard.SelectedIndex = 0;
            this.tabControlSplitWizard.Size = new System.Drawing.Size(621, 450);
            this.tabControlSplitWizard.TabIndex = 7;
            // 
            // A1
            // 
            this.A1.BackColor = System.Drawing.Color.MintCream;
            this.A1.Controls.Add(this.dtpSplitDt);
            this.A1.Controls.Add(this.label5);
            this.A1.Controls.Add(this.panel1);
            this.A1.Controls.Add(this.buttonChangeDB);
            this.A1.Controls.Add(this.txtPassWord);
            this.A1.Controls.Add(this.label1);
            this.A1.Controls.Add(this.txtUsername);
            this.A1.Controls.Add(this.label4);
            this.A1.Controls.Add(this.txtServer);
            this.A1.Controls.Add(this.txtDataBase);
            this.A1.Controls.Add(this.label2);
            this.A1.Controls.Add(this.label3);
            this.A1.Location = new System.Drawing.Point(4, 22);
            this.A1.Name = "A1";
            this.A1.Padding = new System.Windows.Forms.Padding(3);
            this.A1.Size = new System.Drawing.Size(613, 424);
            this.A1.TabIndex = 0;
            this.A1.Text = "Step 1";
            // 
            // dtpSplitDt
            // 
            this.dtpSplitDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpSplitDt.CustomFormat = "dd/MM/yyyy";
            this.dtpSplitDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitDt.Location = new System.Drawing.Point(142, 231);
            this.dtpSplitDt.Name = "dtpSplitDt";
            this.dtpSplitDt.Size = new System.Drawing.Size(141, 20);
            this.dtpSplitDt.TabIndex = 23;
            this.dtpSplitDt.Value = new System.DateTime(2015, 3, 31, 0, 0, 0, 0);
            this.dtpSplitDt.ValueChanged += new System.EventHandler(this.dtpSplitDt_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 237);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Data Split Date";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(607, 51);
            this.panel1.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.label7.Location = new System.Drawing.Point(7, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(214, 25);
            this.label7.TabIndex = 21;
            this.label7.Text = "DataBase Selection";
            // 
            // buttonChangeDB
            // 
            this.buttonChangeDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeDB.Location = new System.Drawing.Point(478, 74);
            this.buttonChangeDB.Name = "buttonChangeDB";
            this.buttonChangeDB.Size = new System.Drawing.Size(55, 23);
            this.buttonChangeDB.TabIndex = 14;
            this.buttonChangeDB.Text = "....";
            this.buttonChangeDB.UseVisualStyleBackColor = true;
            this.buttonChangeDB.Click += new System.EventHandler(this.buttonChangeDB_Click);
            // 
            // txtPassWord
            // 
            this.txtPassWord.BackColor = System.Drawing.Color.White;
            this.txtPassWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassWord.Location = new System.Drawing.Point(142, 174);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.ReadOnly = true;
            this.txtPassWord.Size = new System.Drawing.Size(165, 20);
            this.txtPassWord.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "DataBase Server";
            // 
            // txtUsername
            // 
            this.txtUsername.BackColor = System.Drawing.Color.White;
            this.txtUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsername.Location = new System.Drawing.Point(142, 141);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.ReadOnly = true;
            this.txtUsername.Size = new System.Drawing.Size(165, 20);
            this.txtUsername.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "DataBase Password";
            // 
            // txtServer
            // 
            this.txtServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServer.BackColor = System.Drawing.Color.White;
            this.txtServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServer.Location = new System.Drawing.Point(142, 75);
            this.txtServer.Name = "txtServer";
            this.txtServer.ReadOnly = true;
            this.txtServer.Size = new System.Drawing.Size(329, 20);
            this.txtServer.TabIndex = 13;
            // 
            // txtDataBase
            // 
            this.txtDataBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataBase.BackColor = System.Drawing.Color.White;
            this.txtDataBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDataBase.Location = new System.Drawing.Point(142, 108);
            this.txtDataBase.Name = "txtDataBase";
            this.txtDataBase.ReadOnly = true;
            this.txtDataBase.Size = new System.Drawing.Size(329, 20);
            this.txtDataBase.TabIndex = 16;
            this.txtDataBase.TextChanged += new System.EventHandler(this.txtDataBase_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "DataBase Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "DataBase User Name";
            // 
            // A2
            // 
            this.A2.BackColor = System.Drawing.Color.MintCream;
            this.A2.Controls.Add(this.txtFullBkup);
            this.A2.Controls.Add(this.checkBoxEnablePhBackup);
            this.A2.Controls.Add(this.panel3);
            this.A2.Controls.Add(this.label6);
            this.A2.Controls.Add(this.txtBackUpFolder);
            this.A2.Controls.Add(this.cmdBackup);
            this.A2.Controls.Add(this.buttonBackupFolderBrowse);
            this.A2.Location = new System.Drawing.Point(4, 22);
            this.A2.Name = "A2";
            this.A2.Padding = new System.Windows.Forms.Padding(3);
            this.A2.Size = new System.Drawing.Size(613, 424);
            this.A2.TabIndex = 1;
            this.A2.Text = "Step 2";
            // 
            // txtFullBkup
            // 
            this.txtFullBkup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFullBkup.BackColor = System.Drawing.Color.White;
            this.txtFullBkup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFullBkup.Location = new System.Drawing.Point(109, 100);
            this.txtFullBkup.Name = "txtFullBkup";
            this.txtFullBkup.ReadOnly = true;
            this.txtFullBkup.Size = new System.Drawing.Size(362, 20);
            this.txtFullBkup.TabIndex = 29;
            // 
            // checkBoxEnablePhBackup
            // 
            this.checkBoxEnablePhBackup.AutoSize = true;
            this.checkBoxEnablePhBackup.Checked = true;
            this.checkBoxEnablePhBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnablePhBackup.Enabled = false;
            this.checkBoxEnablePhBackup.Location = new System.Drawing.Point(109, 142);
            this.checkBoxEnablePhBackup.Name = "checkBoxEnablePhBackup";
            this.checkBoxEnablePhBackup.Size = new System.Drawing.Size(130, 17);
            this.checkBoxEnablePhBackup.TabIndex = 28;
            this.checkBoxEnablePhBackup.Text = "Enable Photo Backup";
            this.checkBoxEnablePhBackup.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(607, 51);
            this.panel3.TabIndex = 27;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(3, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(196, 25);
            this.label8.TabIndex = 21;
            this.label8.Text = "DataBase Backup";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Backup Folder";
            // 
            // txtBackUpFolder
            // 
            this.txtBackUpFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBackUpFolder.BackColor = System.Drawing.Color.White;
            this.txtBackUpFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackUpFolder.Location = new System.Drawing.Point(109, 74);
            this.txtBackUpFolder.Name = "txtBackUpFolder";
            this.txtBackUpFolder.ReadOnly = true;
            this.txtBackUpFolder.Size = new System.Drawing.Size(362, 20);
            this.txtBackUpFolder.TabIndex = 26;
            // 
            // cmdBackup
            // 
            this.cmdBackup.Location = new System.Drawing.Point(109, 165);
            this.cmdBackup.Name = "cmdBackup";
            this.cmdBackup.Size = new System.Drawing.Size(89, 23);
            this.cmdBackup.TabIndex = 24;
            this.cmdBackup.Text = "Backup Now";
            this.cmdBackup.UseVisualStyleBackColor = true;
            this.cmdBackup.Click += new System.EventHandler(this.cmdBackup_Click);
            // 
            // buttonBackupFolderBrowse
            // 
            this.buttonBackupFolderBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBackupFolderBrowse.Location = new System.Drawing.Point(477, 73);
            this.buttonBackupFolderBrowse.Name = "buttonBackupFolderBrowse";
            this.buttonBackupFolderBrowse.Size = new System.Drawing.Size(41, 23);
            this.buttonBackupFolderBrowse.TabIndex = 25;
            this.buttonBackupFolderBrowse.Text = "....";
            this.buttonBackupFolderBrowse.UseVisualStyleBackColor = true;
            this.buttonBackupFolderBrowse.Click += new System.EventHandler(this.buttonBackupFolderBrowse_Click);
            // 
            // A3
            // 
            this.A3.BackColor = System.Drawing.Color.MintCream;
            this.A3.Controls.Add(this.txtRestoreFilePath);
            this.A3.Controls.Add(this.label13);
            this.A3.Controls.Add(this.buttonBkFileBrowse);
            this.A3.Controls.Add(this.progressBar1);
            this.A3.Controls.Add(this.buttonRestore);
            this.A3.Controls.Add(this.textBoxBkFilePath);
            this.A3.Controls.Add(this.label11);
            this.A3.Controls.Add(this.textBoxNewDB);
            this.A3.Controls.Add(this.label10);
            this.A3.Controls.Add(this.panel2);
            this.A3.Location = new System.Drawing.Point(4, 22);
            this.A3.Name = "A3";
            this.A3.Size = new System.Drawing.Size(613, 424);
            this.A3.TabIndex = 2;
            this.A3.Text = "Step 3";
            // 
            // txtRestoreFilePath
            // 
            this.txtRestoreFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRestoreFilePath.BackColor = System.Drawing.Color.White;
            this.txtRestoreFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRestoreFilePath.Location = new System.Drawing.Point(139, 153);
            this.txtRestoreFilePath.Name = "txtRestoreFilePath";
            this.txtRestoreFilePath.Size = new System.Drawing.Size(362, 20);
            this.txtRestoreFilePath.TabIndex = 40;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 158);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 13);
            this.label13.TabIndex = 39;
            this.label13.Text = "Restore File Folder Path";
            // 
            // buttonBkFileBrowse
            // 
            this.buttonBkFileBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBkFileBrowse.Location = new System.Drawing.Point(501, 104);
            this.buttonBkFileBrowse.Name = "buttonBkFileBrowse";
            this.buttonBkFileBrowse.Size = new System.Drawing.Size(40, 23);
            this.buttonBkFileBrowse.TabIndex = 36;
            this.buttonBkFileBrowse.Text = "....";
            this.buttonBkFileBrowse.UseVisualStyleBackColor = true;
            this.buttonBkFileBrowse.Click += new System.EventHandler(this.buttonBkFileBrowse_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 401);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(613, 23);
            this.progressBar1.TabIndex = 35;
            // 
            // buttonRestore
            // 
            this.buttonRestore.Location = new System.Drawing.Point(426, 202);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new System.Drawing.Size(75, 42);
            this.buttonRestore.TabIndex = 34;
            this.buttonRestore.Text = "Restore";
            this.buttonRestore.UseVisualStyleBackColor = true;
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // textBoxBkFilePath
            // 
            this.textBoxBkFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBkFilePath.BackColor = System.Drawing.Color.White;
            this.textBoxBkFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBkFilePath.Location = new System.Drawing.Point(133, 107);
            this.textBoxBkFilePath.Name = "textBoxBkFilePath";
            this.textBoxBkFilePath.Size = new System.Drawing.Size(362, 20);
            this.textBoxBkFilePath.TabIndex = 33;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(39, 112);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "Backup File Path";
            // 
            // textBoxNewDB
            // 
            this.textBoxNewDB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNewDB.BackColor = System.Drawing.Color.White;
            this.textBoxNewDB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNewDB.Location = new System.Drawing.Point(133, 67);
            this.textBoxNewDB.Name = "textBoxNewDB";
            this.textBoxNewDB.Size = new System.Drawing.Size(362, 20);
            this.textBoxNewDB.TabIndex = 31;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(39, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "DataBase Name";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(613, 51);
            this.panel2.TabIndex = 28;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(3, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(206, 25);
            this.label9.TabIndex = 21;
            this.label9.Text = "Restore DataBase ";
            // 
            // A4
            // 
            this.A4.BackColor = System.Drawing.Color.MintCream;
            this.A4.Controls.Add(this.checkBoxCleanUpTable);
            this.A4.Controls.Add(this.checkBoxInsertSummaryVoucher);
            this.A4.Controls.Add(this.checkBoxRemoveVoucherTrigger);
            this.A4.Controls.Add(this.checkBoxUpdateSplitFlagVoucher);
            this.A4.Controls.Add(this.cmdStep4Process);
            this.A4.Controls.Add(this.checkBoxUpdateSplitFlagAcMast);
            this.A4.Controls.Add(this.chkBoxUpdateBorrowerFlag);
            this.A4.Controls.Add(this.panel4);
            this.A4.Location = new System.Drawing.Point(4, 22);
            this.A4.Name = "A4";
            this.A4.Size = new System.Drawing.Size(613, 424);
            this.A4.TabIndex = 3;
            this.A4.Text = "Step 4";
            // 
            // checkBoxCleanUpTable
            // 
            this.checkBoxCleanUpTable.AutoSize = true;
            this.checkBoxCleanUpTable.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCleanUpTable.Enabled = false;
            this.checkBoxCleanUpTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxCleanUpTable.Location = new System.Drawing.Point(8, 200);
            this.checkBoxCleanUpTable.Name = "checkBoxCleanUpTable";
            this.checkBoxCleanUpTable.Size = new System.Drawing.Size(369, 17);
            this.checkBoxCleanUpTable.TabIndex = 39;
            this.checkBoxCleanUpTable.Text = "Cleanup Table [ VoLoanDet,VoDepoDet,VoMast,  VoShareDet,Voucher ]";
            this.checkBoxCleanUpTable.UseVisualStyleBackColor = false;
            // 
            // checkBoxInsertSummaryVoucher
            // 
            this.checkBoxInsertSummaryVoucher.AutoSize = true;
            this.checkBoxInsertSummaryVoucher.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxInsertSummaryVoucher.Enabled = false;
            this.checkBoxInsertSummaryVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxInsertSummaryVoucher.Location = new System.Drawing.Point(8, 171);
            this.checkBoxInsertSummaryVoucher.Name = "checkBoxInsertSummaryVoucher";
            this.checkBoxInsertSummaryVoucher.Size = new System.Drawing.Size(192, 17);
            this.checkBoxInsertSummaryVoucher.TabIndex = 38;
            this.checkBoxInsertSummaryVoucher.Text = "Insert Summary Voucher Monthwise";
            this.checkBoxInsertSummaryVoucher.UseVisualStyleBackColor = false;
            // 
            // checkBoxRemoveVoucherTrigger
            // 
            this.checkBoxRemoveVoucherTrigger.AutoSize = true;
            this.checkBoxRemoveVoucherTrigger.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRemoveVoucherTrigger.Enabled = false;
            this.checkBoxRemoveVoucherTrigger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxRemoveVoucherTrigger.Location = new System.Drawing.Point(342, 72);
            this.checkBoxRemoveVoucherTrigger.Name = "checkBoxRemoveVoucherTrigger";
            this.checkBoxRemoveVoucherTrigger.Size = new System.Drawing.Size(142, 17);
            this.checkBoxRemoveVoucherTrigger.TabIndex = 37;
            this.checkBoxRemoveVoucherTrigger.Text = "Remove Voucher Trigger";
            this.checkBoxRemoveVoucherTrigger.UseVisualStyleBackColor = false;
            // 
            // checkBoxUpdateSplitFlagVoucher
            // 
            this.checkBoxUpdateSplitFlagVoucher.AutoSize = true;
            this.checkBoxUpdateSplitFlagVoucher.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUpdateSplitFlagVoucher.Enabled = false;
            this.checkBoxUpdateSplitFlagVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxUpdateSplitFlagVoucher.Location = new System.Drawing.Point(8, 139);
            this.checkBoxUpdateSplitFlagVoucher.Name = "checkBoxUpdateSplitFlagVoucher";
            this.checkBoxUpdateSplitFlagVoucher.Size = new System.Drawing.Size(168, 17);
            this.checkBoxUpdateSplitFlagVoucher.TabIndex = 36;
            this.checkBoxUpdateSplitFlagVoucher.Text = "UPDATE Split Flag to Voucher";
            this.checkBoxUpdateSplitFlagVoucher.UseVisualStyleBackColor = false;
            // 
            // cmdStep4Process
            // 
            this.cmdStep4Process.Location = new System.Drawing.Point(425, 282);
            this.cmdStep4Process.Name = "cmdStep4Process";
            this.cmdStep4Process.Size = new System.Drawing.Size(75, 42);
            this.cmdStep4Process.TabIndex = 35;
            this.cmdStep4Process.Text = "Process";
            this.cmdStep4Process.UseVisualStyleBackColor = true;
            this.cmdStep4Process.Click += new System.EventHandler(this.cmdStep4Process_Click);
            // 
            // checkBoxUpdateSplitFlagAcMast
            // 
            this.checkBoxUpdateSplitFlagAcMast.AutoSize = true;
            this.checkBoxUpdateSplitFlagAcMast.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUpdateSplitFlagAcMast.Enabled = false;
            this.checkBoxUpdateSplitFlagAcMast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxUpdateSplitFlagAcMast.Location = new System.Drawing.Point(8, 104);
            this.checkBoxUpdateSplitFlagAcMast.Name = "checkBoxUpdateSplitFlagAcMast";
            this.checkBoxUpdateSplitFlagAcMast.Size = new System.Drawing.Size(163, 17);
            this.checkBoxUpdateSplitFlagAcMast.TabIndex = 31;
            this.checkBoxUpdateSplitFlagAcMast.Text = "UPDATE Split Flag to Acmast";
            this.checkBoxUpdateSplitFlagAcMast.UseVisualStyleBackColor = false;
            // 
            // chkBoxUpdateBorrowerFlag
            // 
            this.chkBoxUpdateBorrowerFlag.AutoSize = true;
            this.chkBoxUpdateBorrowerFlag.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxUpdateBorrowerFlag.Enabled = false;
            this.chkBoxUpdateBorrowerFlag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBoxUpdateBorrowerFlag.Location = new System.Drawing.Point(8, 72);
            this.chkBoxUpdateBorrowerFlag.Name = "chkBoxUpdateBorrowerFlag";
            this.chkBoxUpdateBorrowerFlag.Size = new System.Drawing.Size(135, 17);
            this.chkBoxUpdateBorrowerFlag.TabIndex = 30;
            this.chkBoxUpdateBorrowerFlag.Text = "UPDATE Borrower Flag";
            this.chkBoxUpdateBorrowerFlag.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label12);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(613, 51);
            this.panel4.TabIndex = 29;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(3, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(205, 25);
            this.label12.TabIndex = 21;
            this.label12.Text = "Split Process Start";
            // 
            // A5
            // 
            this.A5.Location = new System.Drawing.Point(4, 22);
            this.A5.Name = "A5";
            this.A5.Size = new System.Drawing.Size(613, 424);
            this.A5.TabIndex = 4;
            this.A5.Text = "Step 5";
            this.A5.UseVisualStyleBackColor = true;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.MidnightBlue;
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.buttonPrevious);
            this.panelBottom.Controls.Add(this.buttonNext);
            this.panelBottom.Controls.Add(this.labelMsg);
            this.panelBottom.Controls.Add(this.buttonExit);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 454);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(818, 52);
            this.panelBottom.TabIndex = 8;
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPrevious.Enabled = false;
            this.buttonPrevious.Location = new System.Drawing.Point(621, 15);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(59, 23);
            this.buttonPrevious.TabIndex = 4;
            this.buttonPrevious.Text = "Back";
            this.buttonPrevious.UseVisualStyleBackColor = false;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNext.Location = new System.Drawing.Point(687, 15);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(59, 23);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = true;
            this.labelMsg.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsg.ForeColor = System.Drawing.Color.White;
            this.labelMsg.Location = new System.Drawing.Point(10, 14);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(146, 25);
            this.labelMsg.TabIndex = 2;
            this.labelMsg.Text = "Processing...";
            this.labelMsg.Visible = false;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.BackColor = System.Drawing.SystemColors.Control;
            this.buttonExit.Location = new System.Drawing.Point(753, 14);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(59, 23);
            this.buttonExit.TabIndex = 1;
            this.buttonExit.Text = "E&xit";
            this.buttonExit.UseVisualStyleBackColor = false;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // DataSplitWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 506);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.tabControlSplitWizard);
            this.Controls.Add(this.groupBox1);
            this.Name = "DataSplitWizard";
            this.Text = "DataSplitWizard";
            this.Load += new System.EventHandler(this.DataSplitWizard_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlSplitWizard.ResumeLayout(false);
            this.A1.ResumeLayout(false);
            this.A1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.A2.ResumeLayout(false);
            this.A2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.A3.ResumeLayout(false);
            this.A3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.A4.ResumeLayout(false);
            this.A4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
