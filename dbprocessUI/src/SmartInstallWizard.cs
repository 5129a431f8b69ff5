/*
 * Runs a step-by-step database install wizard in which tabControl1 holds exactly one page at a
 * time. removeTabPage empties the control and insertTabPage adds and selects the next page.
 * dbProcessType must be set by the caller before Load. It picks the start page (A1 for types 2 and
 * 4, A2 otherwise), the visible controls, and the branches that buttonNext_Click takes.
 * buttonNext_Click validates the current page, runs that page's work through DbProcessUIHelper,
 * DbProcessDataHelper and BusinessHelper, ticks a box in the side status group and inserts the
 * next page. Any failure goes to page A6 through setStatusPage, which also disables Next and Back.
 * Steps after A2 connect through DBConnectionInfo.Instance, not through the A2 text boxes, and the
 * fields majorVer, m_HomeLocID and m_HomeSecID carry values from one page to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using Common;
using BusinessRules;
using System.Data.SqlClient;

namespace dbprocessUI
{
    public partial class SmartInstallWizard : Form
    {
        /// <summary>
        /// majorVer is set on page A3 and written to the company row on A4, where it also picks the
        /// DbVerScript files. m_HomeLocID and m_HomeSecID are set on A4 (on A2 for the upgrade,
        /// which skips A4) and used on A5. Skipping a page leaves these fields unset for the later
        /// pages.
        /// </summary>
        string majorVer, m_Dir, m_HomeLocID, m_HomeSecID;
        /// <summary>
        /// Read by SmartInstallWizard_Load, setControls, buttonNext_Click, buttonNewCoXMLFile_Click
        /// and updateCompanyAndMasterXML, so it must be assigned before the form is shown. Values
        /// handled here are 1, 2, 3, 4, 6 and 7; any other value gets the A2 start and no case in
        /// setControls.
        /// </summary>
        public int dbProcessType;
        public SmartInstallWizard()
        {
            // Only builds the designer controls. Nothing here reads dbProcessType, so the caller
            // can assign it between construction and Show.
            InitializeComponent();
        }
        #region Events

        private void SmartInstallWizard_Load(object sender, EventArgs e)
        {
            // Clears all six pages the designer added, so the wizard starts with an empty tab
            // control and inserts only its start page below.
            removeTabPage();
            // The A3 option to skip snapshot syncing is offered only to type 1. For every other
            // type the checkbox keeps its designer state, hidden and unchecked.
            if (dbProcessType == 1)
            {
                checkBoxSkipDbSync.Visible = true;
            }
            // Types 2 and 4 start on A1, the master XML export step. All other types start on A2,
            // the database creation page.
            if (dbProcessType == 2 || dbProcessType == 4)
            {
                insertTabPage(A1);
            }
            else
            {
                insertTabPage(A2);
                // In non-A1 modes the section label is hidden. comboBoxA3SecID also stays hidden
                // there, because only setControls cases 2 and 4 show it, so A4 asks for no
                // section.
                labelActiveSecId.Visible = false;
            }
            if (dbProcessType == 3)
            {
                labelCaption.Text = "Smart DataBase Install Wizard - Core Banking Server";
            }
            else if (dbProcessType == 6 || dbProcessType == 7)
            {
                // Types 6 and 7 add the extra A5 options. chkKannadaField and chkAppUser start
                // checked, and chkOID is already checked by the designer, so these three run on A5
                // unless the user clears them.
                labelCaption.Text = "Smartwap DataBase Install Wizard - Core Banking Server";
                chkOID.Visible = true;

                chkKannadaField.Visible = true;
                chkKannadaField.Checked = true;
                buttonGetScript.Visible = true;
                chkWebScript.Visible = true;
                chkAppUser.Visible = true;
                chkAppUser.Checked = true;
                chkHistTables.Visible = true;
                chkCoreDBSnap.Visible = true;
                // Makes updateCompanyAndMasterXML and updateDefaultACXML read the location from
                // this text box, because comboBoxA3LocID stays hidden for these types.
                textBoxA3LocId.Visible = true;
                checkBoxUpCommonAc.Visible = true;

                if (dbProcessType == 7)//is if upgrade
                {
                    // The upgrade works on an existing database, so every creation control on A2
                    // is hidden. Next is enabled at once, and buttonNext_Click runs
                    // isValidForCoreAC and the connection test in their place.
                    label2.Visible = false;
                    txtNewDBLocation.Visible = false;
                    buttonNewDBLocation.Visible = false;
                    buttonCreateNewDB.Visible = false;
                    buttonCreateUser.Visible = false;
                    buttonTestConnection.Visible = false;
                    buttonNext.Enabled = true;
                }

            }
            // This order matters. setControls decides which fields are visible, and isValidPage and
            // updateCompanyAndMasterXML later branch on that visibility.
            setControls();
            // Prefills the application folder and both snapshot folder paths. This runs after
            // setControls, and neither method touches the other's controls.
            setData();
            // Binds the four A4 combos last, after visibility is settled. Their defaults are
            // chosen here and not in the designer.
            buildCombo();
        }

        /// <summary>
        /// Binds each combo by ValueMember and DisplayMember before DataSource and then sets a
        /// default selection. The software, user limit and support team lists are built in memory,
        /// and only the company types come from Company.getCompanyTypeList.
        /// </summary>
        private void buildCombo()
        {
            comboBoxCompanySoftwareId.ValueMember = "SoftwareID";
            comboBoxCompanySoftwareId.DisplayMember = "Name";
            comboBoxCompanySoftwareId.DataSource = getSoftwareIDList().Tables[0];
            // The software ID column is untyped, so the string "#B" matches its stored string
            // value directly.
            comboBoxCompanySoftwareId.SelectedValue = "#B";
            Company company = new Company();
            cmbCompanyType.ValueMember = "IntCode";
            cmbCompanyType.DisplayMember = "Name";
            cmbCompanyType.DataSource = company.getCompanyTypeList().Tables[0];
            // Clearing the text leaves no customer type shown. isValidPage treats empty Text as no
            // choice, so the user must pick a type on A4.
            cmbCompanyType.Text = string.Empty;
            comboBoxUserLmt.ValueMember = "UserLmtId";
            comboBoxUserLmt.DisplayMember = "NoOfUser";
            comboBoxUserLmt.DataSource = getUserLmtList().Tables[0];
            // The boxed int 1 matches because getUserLmtList declares UserLmtId as int. A string
            // "1" would not select the row.
            comboBoxUserLmt.SelectedValue = 1;
            cmbSupportTeamId.ValueMember = "Id";
            cmbSupportTeamId.DisplayMember = "Name";
            cmbSupportTeamId.DataSource = getSoftwareResellerList().Tables[0];
            // The reseller IDs are untyped string columns, so the default is given as the string
            // "1".
            cmbSupportTeamId.SelectedValue = "1";
        }

        /// <summary>
        /// Builds the fixed software choices as a one-table DataSet, with the code in SoftwareID
        /// and a label in Name. When the combo is visible, updateCompanyAndMasterXML stores the
        /// selected code on the company row.
        /// </summary>
        private DataSet getSoftwareIDList()
        {
            DataSet resultDs = new DataSet();
            DataTable softwareTable = new DataTable();
            softwareTable.Columns.Add( "SoftwareID");
            softwareTable.Columns.Add("Name");
            softwareTable.Rows.Add( new object[] {"#A","#A-AIS"});
            softwareTable.Rows.Add(new object[] {"#B","#B-SMARTBANK"});
            softwareTable.Rows.Add(new object[] {"#W","#W-SMARTWAP WEB APP"});
            softwareTable.Rows.Add(new object[] {"#C","#C-COMMON AC AND INVENTORY"});
            softwareTable.Rows.Add(new object[] {"#CD","#CD-COURT DIARY"});
            softwareTable.Rows.Add(new object[] {"#G","#G-HARMONY FOUNDATION"});
            softwareTable.Rows.Add(new object[] {"#I","#I-INVENTORY"});
            softwareTable.Rows.Add(new object[] {"#P","#P-PIPE"});
            softwareTable.Rows.Add(new object[] {"#T","#T-TEMPLE"});
            softwareTable.Rows.Add(new object[] {"#TX","#TX-TAXI PROJECT"});
            resultDs.Tables.Add(softwareTable);
            return resultDs;
        }

        /// <summary>
        /// UserLmtId is typed int so the selected value converts cleanly through int.Parse in
        /// updateCompanyAndMasterXML. The row with value 0 is also the UserLmt written when nothing
        /// is selected.
        /// </summary>
        private DataSet getUserLmtList()
        {
            DataSet resultDs = new DataSet();
            DataTable userLmtTable = new DataTable();
            userLmtTable.Columns.Add("UserLmtId", typeof(int));
            userLmtTable.Columns.Add("NoOfUser");
            userLmtTable.Rows.Add(new object[] {1,"1-User"});
            userLmtTable.Rows.Add(new object[] {2,"2-User"});
            userLmtTable.Rows.Add(new object[] {3,"3-User"});
            userLmtTable.Rows.Add(new object[] {5,"5-User"});
            userLmtTable.Rows.Add(new object[] {10,"10-User"});
            userLmtTable.Rows.Add(new object[] {15,"15-User"});
            userLmtTable.Rows.Add(new object[] {20,"20-User"});
            userLmtTable.Rows.Add(new object[] {0,"Core Banking"});                
            resultDs.Tables.Add(userLmtTable);
            return resultDs;
        }

        /// <summary>
        /// The wizard's work runs synchronously on the UI thread. Refresh repaints the label
        /// immediately; without it, each progress message would appear only after the whole Next
        /// handler returned.
        /// </summary>
        private void setProcessMsg(String strMsg)
        {
            labelMsg.Visible = true;
            labelMsg.Text = strMsg;
            labelMsg.Refresh();
        }        

        /// <summary>
        /// Sets the visibility of the A4 and A5 controls by dbProcessType. Later code branches on
        /// that visibility: isValidPage checks only visible inputs, and updateCompanyAndMasterXML
        /// takes the location from the combo or the text box depending on which is shown. Types 6
        /// and 7 match no case and keep the settings made in Load.
        /// </summary>
        private void setControls()
        {
            switch (dbProcessType)
            {               
                case 1:
                // For these two types the location is typed by hand. Common account heads are also
                // pre-checked, so updateDefaultACXML runs on A5.
                case 3://branch and core
                    textBoxA3LocId.Visible = true;
                    checkBoxCreateNewMasterXML.Visible = false;
                    comboBoxCompanySoftwareId.Visible = true;
                    checkBoxUpCommonAc.Visible = true;
                    checkBoxUpCommonAc.Checked = true;
                    break;
                case 2://if HO
                    // The HO type picks a master XML file, and its location and section come from
                    // that file through comboBoxA3LocID and comboBoxA3SecID. The common account
                    // update is switched off.
                    labelNewCoMastXMLFile.Visible = true;
                    buttonNewCoXMLFile.Visible = true;
                    textBoxNewCoMastXMLFile.Visible = true;
                    buttonNewCoXMLFile.Visible = true;
                    comboBoxA3LocID.Visible = true;
                    comboBoxA3SecID.Visible = true;
                    checkBoxUpdateHomelocsecid.Visible = true;                   
                    checkBoxUpCommonAc.Checked = false;
                    checkBoxUpCommonAc.Visible = false;
                    textBoxCompanySoftwareId.Visible = false;
                    break;
                case 4:
                    // Like type 2, but type 4 stops after A4 (see the A3 and A4 navigation in
                    // buttonNext_Click), so the A5 options are unchecked and hidden. The software
                    // text box is shown and is filled from the chosen XML's Company row.
                    // comboBoxCompanySoftwareId keeps its designer visibility, and
                    // updateCompanyAndMasterXML checks the combo before the text box.
                    labelNewCoMastXMLFile.Visible = true;
                    buttonNewCoXMLFile.Visible = true;
                    textBoxNewCoMastXMLFile.Visible = true;
                    buttonNewCoXMLFile.Visible = true;
                    comboBoxA3LocID.Visible = true;
                    comboBoxA3SecID.Visible = true;
                    checkBoxUpdateHomelocsecid.Visible = false;
                    checkBoxUpdateHomelocsecid.Checked = false;
                    checkBoxUpCommonAc.Checked = false;
                    checkBoxUpCommonAc.Visible = false;
                    checkBoxUpInbuiltXML.Checked = false;
                    checkBoxUpInbuiltXML.Visible = false;
                    textBoxCompanySoftwareId.Visible = true;
                    break;
            }
        }

        private void setData()
        {
            // m_Dir holds the application startup folder as returned by the helper.
            m_Dir = DbProcessUIHelper.getAppStartupPath();
            txtDBSnapFile.Text = DbProcessUIHelper.getDBSnapFilePath();
            textBoxImageSnapFile.Text = DbProcessUIHelper.getImageDBSnapFilePath();
        }

        /// <summary>
        /// Shows a message, focuses the offending control and returns false at the first failed
        /// rule. Pages without a case here (A2, A5) always pass. A3 is validated before
        /// buttonNext_Click looks at checkBoxSkipDbSync, so the folder rules apply even when the
        /// sync is skipped.
        /// </summary>
        private Boolean isValidPage(string strPageName)
        {
            switch (strPageName)
            {
                case "A3"://update dbsnap Step 3
                    if (String.IsNullOrEmpty(txtDBSnapFile.Text))
                    {
                        MessageBox.Show("Select Database Snap File Path");
                        buttonDbSnapFile.Focus();
                        return false;
                    }
                    // The comparison is case-insensitive through ToUpper. For example
                    // "C:\App\DbSnaps" passes, but "C:\App\DbSnaps\" fails because of the trailing
                    // separator.
                    if (!txtDBSnapFile.Text.ToUpper().EndsWith("DBSNAPS"))
                    {
                        MessageBox.Show("Selected DataBase Snap Path is not valid");
                        buttonDbSnapFile.Focus();
                        return false;
                    }
                    if (String.IsNullOrEmpty(textBoxImageSnapFile.Text))
                    {
                        MessageBox.Show("Select Image DataBase Snap File Path");
                        buttonImageSnapFile.Focus();
                        return false;
                    }
                    // The image snapshot folder must end in "DBSNAPS_P". That matches the "_P"
                    // suffix this form uses for the image database.
                    if (!textBoxImageSnapFile.Text.ToUpper().EndsWith("DBSNAPS_P"))
                    {
                        MessageBox.Show("Selected Image DataBase Snap Path is not valid");
                        buttonImageSnapFile.Focus();
                        return false;
                    }
                    break;
                case "A4":
                    // The file rules apply only when setControls has shown the picker, which means
                    // types 2 and 4. For example "D:\Master.xml " passes after Trim and ToUpper.
                    if (textBoxNewCoMastXMLFile.Visible)
                    {
                        if (String.IsNullOrEmpty(textBoxNewCoMastXMLFile.Text))
                        {
                            MessageBox.Show("Select " + labelNewCoMastXMLFile.Text);
                            buttonNewCoXMLFile.Focus();
                            return false;
                        }
                        if (!textBoxNewCoMastXMLFile.Text.Trim().ToUpper().EndsWith("XML"))
                        {
                            MessageBox.Show("Selectd " + labelNewCoMastXMLFile.Text + " Not a valid XML File");
                            buttonNewCoXMLFile.Focus();
                            return false;
                        }
                    }
                    if (String.IsNullOrEmpty(textBoxCompanyName.Text))
                    {
                        MessageBox.Show("Enter Company Name");
                        textBoxCompanyName.Focus();
                        return false;
                    }
                    if (comboBoxA3LocID.Visible)
                    {
                        // A bound combo can show text with no matching item. The check therefore
                        // requires both a SelectedValue and non-empty Text.
                        if ((comboBoxA3LocID.SelectedValue == null) || comboBoxA3LocID.Text == String.Empty)
                        {
                            MessageBox.Show("Select Active Loc.ID");
                            comboBoxA3LocID.Focus();
                            return false;
                        }

                    }

                    if (comboBoxA3SecID.Visible)
                    {
                        if ((comboBoxA3SecID.SelectedValue == null) || comboBoxA3SecID.Text == String.Empty)
                        {
                            MessageBox.Show("Select Active Sec.ID");
                            comboBoxA3SecID.Focus();
                            return false;
                        }
                    }

                    if (String.IsNullOrEmpty(textBoxCustomerID.Text))
                    {
                        MessageBox.Show("Enter Customer ID");
                        textBoxCustomerID.Focus();
                        return false;
                    }

                    // updateCompanyAndMasterXML calls int.Parse on this value, so the check
                    // guarantees there is a value to parse.
                    if ((cmbCompanyType.SelectedValue == null) || (cmbCompanyType.Text == string.Empty))
                    {
                        MessageBox.Show("Select Customer Type");
                        cmbCompanyType.Focus();
                        return false;
                    }
                    if (comboBoxCompanySoftwareId.Visible)
                    {
                        if (comboBoxCompanySoftwareId.SelectedValue == null)
                        {
                            MessageBox.Show("Select Software ID.");
                            comboBoxCompanySoftwareId.Focus();
                            return false;
                        }
                    }
                    if (textBoxCompanySoftwareId.Visible)
                    {
                        if (textBoxCompanySoftwareId.Text == String.Empty)
                        {
                            MessageBox.Show("Select Software ID.");
                            textBoxCompanySoftwareId.Focus();
                            return false;
                        }
                    }
                    // A null check only. Text is not compared, because buildCombo already selected
                    // a default row.
                    if (comboBoxUserLmt.SelectedValue == null)
                    {
                        MessageBox.Show("Select User Limit");
                        comboBoxUserLmt.Focus();
                        return false;
                    }
                    break;
            }
            return true;
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Reset on every click. Only the final step of a flow sets it to true, and the check
            // at the end of this method reads it back through bool.Parse(Tag.ToString()).
            buttonNext.Tag = false;
            // Because the tab control holds one page, the selected tab is the current step, and
            // its Name picks both the work and the next page.
            TabPage tabCurrentPage = tabControl1.SelectedTab;

            if (tabCurrentPage != null)
            {
                // True means "no error, continue". Each step below runs only
                // while it is still true.
                Boolean blnIsSuccess = true;
                // For non-upgrade types, A2 is checked by its own buttons. Create Database, Test
                // Connection and Create User must succeed in turn before Next is enabled, so
                // nothing is validated here.
                if (tabCurrentPage.Name == "A2")//step1
                {
                    if (dbProcessType == 7)//if upgrade
                    {
                        blnIsSuccess = isValidForCoreAC();
                        if (blnIsSuccess)
                        {
                            // Calls the click handler directly. It does not use sender or e, so
                            // passing null is harmless, and its modal connection dialog runs here
                            // as if the button had been pressed.
                            buttonTestConnection_Click(null, null);
                            // Only a passed test unlocks the user button. A cancelled or wrong
                            // connection keeps the wizard on A2.
                            blnIsSuccess = buttonCreateUser.Enabled;
                        }
                        if (blnIsSuccess)
                        {
                            // The upgrade keeps its company, whose location is the home location
                            // and goes in the skipped A4's location box. As in mode 6, there is no
                            // section.
                            BusinessHelper.setCompanyInfo(string.Empty);
                            // Settings.companyInfo is read right after
                            // BusinessHelper.setCompanyInfo. The location therefore comes from the
                            // company info that call loads from the connected database.
                            textBoxA3LocId.Text = Settings.companyInfo.ActivePHID;
                            m_HomeLocID = textBoxA3LocId.Text;
                            m_HomeSecID = String.Empty;
                        }
                    }
                }
                else if (tabCurrentPage.Name == "A3")//dynamic datasynchronization
                {
                    blnIsSuccess = isValidPage(tabCurrentPage.Name);
                }
                else if (tabCurrentPage.Name == "A4")//master xml
                {
                    blnIsSuccess = isValidPage(tabCurrentPage.Name);
                }
                else if (tabCurrentPage.Name == "A5")//inbuilt xml,scripts,common account and comboxiditems
                {
                    // A5 has no case in isValidPage, so this is always true and the A5 work below
                    // always starts.
                    blnIsSuccess = isValidPage(tabCurrentPage.Name);
                }
                 
                if (blnIsSuccess)
                {
                    String strErrorMsg = String.Empty;
                    // Clears the A6 log box, so a later status page shows only this click's error
                    // text.
                    txtLogFile.Text = strErrorMsg;
                    switch (tabCurrentPage.Name)
                    {                        
                        case "A3"://upaate dbsnap

                            // Skipping still reads the snapshot version, so A4 has a majorVer to
                            // write on the company row and to match script files against.
                            if (checkBoxSkipDbSync.Checked)
                            {
                                majorVer = DbProcessUIHelper.getDBSnapVersionName();
                                blnIsSuccess = true;
                                labelMsg.Visible = false;
                                break;
                            }

                            setProcessMsg("DataBase Snap is updating...");
                            strErrorMsg = String.Empty;
                            // Syncs the database named in DBConnectionInfo.Instance, which the A2
                            // connection dialog supplies, not the raw A2 text boxes. Any error
                            // text comes back through strErrorMsg.
                            if (DbProcessUIHelper.compareAndSyncDbSnap(DBConnectionInfo.Instance.dataSourceName,
                                DBConnectionInfo.Instance.dataBaseName, DBConnectionInfo.Instance.userID, DBConnectionInfo.Instance.password, ref strErrorMsg))
                            {
                                majorVer = DbProcessUIHelper.getDBSnapVersionName();
                                blnIsSuccess = true;
                                setProcessMsg("DataBase Snap updation successfully completed");
                            }
                            else
                            {
                                setStatusPage("DataBase Snap Updation Failed", strErrorMsg);
                                // On failure majorVer is emptied, so no later step uses the
                                // version of a half-synced snapshot.
                                majorVer = string.Empty;
                                blnIsSuccess = false;
                                
                            }
                            if (blnIsSuccess)
                            {
                                // Types 6 and 7 have no image database to sync. All other types
                                // also sync the "_P" database.
                                if (dbProcessType != 6 && dbProcessType != 7)
                                {
                                    setProcessMsg("Image DataBase Snap is updating...");
                                    strErrorMsg = String.Empty;
                                    // The database name gets "_P" appended, the same suffix
                                    // buttonCreateNewDB uses for its second database. For example
                                    // "ABCDEFGH" becomes "ABCDEFGH_P".
                                    if (DbProcessUIHelper.compareAndSyncImageDbSnap(DBConnectionInfo.Instance.dataSourceName,
                                        DBConnectionInfo.Instance.dataBaseName + "_P", DBConnectionInfo.Instance.userID, DBConnectionInfo.Instance.password, ref strErrorMsg))
                                    {
                                        blnIsSuccess = true;
                                        setProcessMsg("Image DataBase Snap updation successfully completed");
                                    }
                                    else
                                    {
                                        blnIsSuccess = false;
                                        setStatusPage("Image DataBase Snap Updation Failed", strErrorMsg);

                                    }
                                }
                            }
                            labelMsg.Visible = false;
                            break;
                        case "A4"://process xml
                            // The upgrade keeps its existing company, so nothing is written on A4
                            // for it.
                            if (dbProcessType == 7)//if upgrade
                            {
                                break;
                            }

                            String strCaption = "Updating Company Info And ";
                            // For example, with the file picker visible this gives "Updating
                            // Company Info And  Master XML File" with two spaces; otherwise it
                            // ends in "And  " with no file part.
                            String strProcess = strCaption + ((textBoxNewCoMastXMLFile.Visible) ? " Master XML File" : " ");
                            setProcessMsg(strProcess);
                            strErrorMsg = string.Empty;
                            if (updateCompanyAndMasterXML(ref strErrorMsg))
                            {
                                blnIsSuccess = true;
                                setProcessMsg(strProcess + " Successfully completed");

                                // The location combo is bound only when an XML file was picked
                                // (types 2 and 4). In other modes SelectedValue is null, so the
                                // hand-typed box is used, upper-cased.
                                if (comboBoxA3LocID.SelectedValue == null)
                                {
                                    m_HomeLocID = textBoxA3LocId.Text.ToUpper();
                                }
                                else
                                {
                                    m_HomeLocID = comboBoxA3LocID.SelectedValue.ToString();
                                }
                                // With no bound section combo the home section is empty.
                                // updateHomeLocAndSecIDToAdminUser on A5 then receives an empty
                                // string.
                                if (comboBoxA3SecID.SelectedValue == null)
                                {
                                    m_HomeSecID = String.Empty;
                                }
                                else
                                {
                                    m_HomeSecID = comboBoxA3SecID.SelectedValue.ToString();
                                }


                            }
                            else
                            {
                                blnIsSuccess = false;
                                setStatusPage(strProcess + " Failed", strErrorMsg);
                            }
                            labelMsg.Visible = false;
                            break;
                        case "A5"://process xml

                            // The A5 steps run in the fixed order below. Each is guarded by
                            // blnIsSuccess, so the first step that sets it false skips all later
                            // ones and leaves the wizard on A6.
                            if (blnIsSuccess && checkBoxUpCommonAc.Checked)
                            {
                                strErrorMsg = string.Empty;
                                setProcessMsg("Inserting Common Account Heads");
                                // updateDefaultACXML rewrites the location in DefaultAc.XML and
                                // imports the kept tables. It relies on the A4 location controls
                                // still holding their values.
                                if (updateDefaultACXML(ref strErrorMsg))
                                {                                    
                                    blnIsSuccess = true;
                                    setProcessMsg("Default Account,Billtype updation Successfully completed");
                                }
                                else
                                {
                                    blnIsSuccess = false;
                                    setStatusPage("Default Account,Billtype updation Failed ", strErrorMsg);
                                }
                            }
                            DbProcessDataHelper objHelper = new DbProcessDataHelper();
                            // Built from DBConnectionInfo plus the A2 radio button. bool.ToString
                            // gives "True" or "False", so the string ends, for example, in
                            // "Integrated Security=False" for mixed mode.
                            string connStr = @"Data Source=" + DBConnectionInfo.Instance.dataSourceName + ";UID=" + DBConnectionInfo.Instance.userID +
                                ";PWD=" + DBConnectionInfo.Instance.password + ";database=" + DBConnectionInfo.Instance.dataBaseName + ";Integrated Security=" + radioButtonDBISYes.Checked;
                            if (blnIsSuccess && chkOID.Checked)
                            {
                                // Adds the OID fields through the connection string above. The
                                // success message follows the call directly.
                                objHelper.addOIDFieldToTheTable(connStr);
                                setProcessMsg("Updation of OID field to Database successfully completed");
                            }

                            if (blnIsSuccess && checkBoxUpInbuiltXML.Checked)
                            {
                                strErrorMsg = string.Empty;
                                setProcessMsg("Inbuilt XML updation Started");
                                // Before the inbuilt XML is reloaded, an upgrade removes every
                                // MenuItem row except those with SoftwareID '#W', so only that
                                // software's menu items survive.
                                if (dbProcessType == 7)//Only If Upgraded
                                {
                                    string delQry = "Delete from MenuItem Where SoftwareID<>'#W'";
                                    BusinessHelper.executeAnyNonQuerySqlCommandString(delQry);
                                }
                                // updateInBuiltXML takes no error-text argument, so on failure
                                // strErrorMsg is still empty and the status page shows only the
                                // label.
                                if (DbProcessUIHelper.updateInBuiltXML(this))
                                {
                                    setProcessMsg("Inbuilt XML updation Completed");
                                    blnIsSuccess = true;
                                }
                                else
                                {
                                    blnIsSuccess = false;
                                    setStatusPage("Inbuilt XML Updation Failed", strErrorMsg);
                                }

                                if (blnIsSuccess)
                                {
                                    strErrorMsg = string.Empty;
                                    setProcessMsg("Updating Home Location And Section ID");

                                    // Uses the home location and section set on A4, or on A2 for
                                    // the upgrade. This step is nested inside the inbuilt XML
                                    // branch, so it runs only when checkBoxUpInbuiltXML is
                                    // checked.
                                    if (objHelper.updateHomeLocAndSecIDToAdminUser(m_HomeLocID,
                                        m_HomeSecID, ref strErrorMsg))
                                    {
                                        setProcessMsg("Home Location And Section updation successfully completed");
                                        blnIsSuccess = true;
                                    }
                                    else
                                    {
                                        blnIsSuccess = false;
                                        setStatusPage("Home Location And Section updationFailed", strErrorMsg);
                                    }
                                }
                                // Runs only for type 3, and only after the inbuilt XML and home
                                // location steps succeed.
                                if (blnIsSuccess && dbProcessType == 3)
                                {
                                    DbProcessUIHelper.encryptDecryptConfig("0");
                                }
                                labelMsg.Visible = false;
                            }
                            if (blnIsSuccess && checkBoxInstallFromBegining.Checked)
                            {
                                strErrorMsg = string.Empty;
                                setProcessMsg("Is Software installation from begining of firm related parameters updation started");

                                // Uses m_HomeLocID, so the location chosen on A4 (or read on A2
                                // for the upgrade) also governs these parameters.
                                if (objHelper.updateInstallFromBeginingParameters(m_HomeLocID, ref strErrorMsg))
                                {
                                    setProcessMsg("Software installation from begining of firm related parameters updation successfully completed");
                                    blnIsSuccess = true;
                                }
                                else
                                {
                                    blnIsSuccess = false;
                                    setStatusPage("Software installation from begining of firm related parameters updation Failed", strErrorMsg);
                                }
                                labelMsg.Visible = false;
                            }

                            if (blnIsSuccess && chkKannadaField.Checked)
                            {
                                
                                // The script path is fixed relative to the application folder:
                                // Script\General Scripts\kannadaFields.sql.
                                string filePath = Application.StartupPath + "\\Script\\General Scripts\\kannadaFields.sql";
                                if (objHelper.executeSqlScriptFile(connStr, filePath))
                                {
                                    setProcessMsg("Convertion of Kannada Field to NVarchar successfully completed");

                                }
                                else
                                {
                                    // Failure here only changes the message. blnIsSuccess is
                                    // untouched, so the later A5 steps and the move to the finish
                                    // page still happen.
                                    setProcessMsg("Convertion of Kannada Field Failed !");
                                }
                            }
                            if (blnIsSuccess && chkAppUser.Checked)
                            {
                                // The message box blocks until dismissed, and the migration starts
                                // right after it. The user is expected to have run the command
                                // before pressing OK.
                                System.Windows.Forms.MessageBox.Show("Please run the command < aspnet_regsql > in Visual Studio Command Prompt before Process Appusers script", "SmartWap");
                                
                                objHelper.migrateAppUserToASPUsers(connStr);
                                setProcessMsg("Convertion of AppUsers to AspUsers successfully completed");
                                
                            }

                            //Alert user Hist scripts may be run by Team
                            if (blnIsSuccess && chkHistTables.Checked)
                            {
                                // Only reminds the user. No history table script is run from this
                                // form.
                                System.Windows.Forms.MessageBox.Show("Please run the Hist Table(s) script", "SmartWap");
                            }

                            //Creating DbSnap Script for Core
                            if (blnIsSuccess && chkCoreDBSnap.Checked)
                            {
                                DbProcessUIHelper dbHelper = new DbProcessUIHelper();
                                // On true a confirmation naming the database is shown. On false
                                // nothing is shown and the wizard carries on to the finish page.
                                if (dbHelper.createDbSnap(DBConnectionInfo.Instance.dataSourceName, DBConnectionInfo.Instance.userID, DBConnectionInfo.Instance.password, DBConnectionInfo.Instance.dataBaseName))
                                {
                                    System.Windows.Forms.MessageBox.Show("CoreAc [" + DBConnectionInfo.Instance.dataBaseName + "] DbSnap Script successfully created", "SmartWap");
                                }
                            }
                            break;
                    }
                }
                if (blnIsSuccess)
                {
                    // Clears the finished page so the switch below can insert the next one as the
                    // only tab.
                    removeTabPage();
                    buttonPrevious.Enabled = true;
                    switch (tabCurrentPage.Name)
                    {
                        case "A1":
                            // A1 is the start page only for types 2 and 4. Next is disabled again
                            // until A2's Create Database, Test Connection and Create User buttons
                            // succeed, and the last of these enables it.
                            insertTabPage(A2);
                            checkBoxCreateNewMasterXML.Checked = true;
                            buttonNext.Enabled = false;
                            break;
                        case "A2":
                            insertTabPage(A3);
                            checkBoxStep1.Checked = true;
                            break;
                        case "A3":
                            // The upgrade skips A4, the company creation step, and goes straight
                            // to A5. Its home location was already set on A2.
                            if (dbProcessType == 7)
                            {
                                insertTabPage(A5);
                                checkBoxStep2.Checked = true;
                                if (dbProcessType == 4)
                                {
                                    buttonNext.Text = "Finish";
                                }
                                break;
                            }
                            // Type 4 ends at A4, so Next is relabelled Finish here. For other
                            // types the label changes only on A5.
                            insertTabPage(A4);
                            checkBoxStep2.Checked = true;
                            if (dbProcessType == 4)
                            {
                                buttonNext.Text = "Finish";
                            }
                            break;
                        case "A4":
                            checkBoxStep3.Checked = true;
                            // Type 4 finishes after A4 with no A5. The Tag flag triggers the
                            // completion page below.
                            if (dbProcessType == 4)
                            {
                                buttonNext.Tag = true;
                                break;
                            }
                            else
                            {
                                insertTabPage(A5);
                            }
                            break;
                        case "A5":
                            // A5 is the last work page for every type except 4, so reaching this
                            // case always ends the wizard.
                            buttonNext.Text = "Finish";
                            buttonNext.Tag = true;
                            checkBoxStep5.Checked = true;
                            break;
                    }
                    // A true Tag means the last step is done. Both navigation buttons are disabled
                    // and the status page shows the completion message with an empty log.
                    if (bool.Parse(buttonNext.Tag.ToString()))
                    {
                        buttonPrevious.Enabled = false;
                        buttonNext.Enabled = false;
                        setStatusPage("New DataBase And It's Necessary Data Updation successfully completed", string.Empty, true);
                    }
                }
            }
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // Closes the form at any point. Steps already finished remain as they are.
            this.Close();
        }

        #endregion

        #region Misc

        private void removeTabPage()
        {
            // Copies the pages into an ArrayList first, because removing items while enumerating
            // tabControl1.TabPages would change the collection under the loop. Removed pages live
            // on in their fields and can be inserted again.
            foreach (TabPage tabPage in new System.Collections.ArrayList(tabControl1.TabPages))
            {
                tabControl1.TabPages.Remove(tabPage);
            }
        }

        private void insertTabPage(TabPage tb)
        {
            // Inserts at index 0 and selects the page. removeTabPage always runs first, so this
            // page is the only tab.
            tabControl1.TabPages.Insert(0, tb);
            tabControl1.SelectedTab = tb;
        }

        #endregion

        #region Step 1 /Step 5

        private void buttonCreateNewMasterXML_Click(object sender, EventArgs e)
        {            
            // Opens the export form modally with "#BRANCHINSTAL" as its parent ID. Next is enabled
            // once the dialog closes, whatever it returned.
            ExportXMLNew exportXMLFrm = new ExportXMLNew();
            exportXMLFrm.MdiParent = this.MdiParent;
            exportXMLFrm.strParentFrmID = "#BRANCHINSTAL";
            exportXMLFrm.ShowDialog();
            buttonNext.Enabled = true;
        }

        private void buttonSkipStep1_Click(object sender, EventArgs e)
        {
            // Enables Next and runs the Next handler at once. The wizard moves from A1 to A2
            // without exporting, and checkBoxCreateNewMasterXML is still ticked.
            buttonNext.Enabled = true;
            buttonNext_Click(sender, e);
        }

        #endregion
        #region Step 2

        private void buttonNewDBLocation_Click(object sender, EventArgs e)
        {
            // txtNewDBLocation is read-only, so this folder dialog is the only way to fill it.
            // Cancelling leaves the previous path.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtNewDBLocation.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void buttonCreateNewDB_Click(object sender, EventArgs e)
        {
            // Creates the main database and then a second one with "_P" appended, both with the
            // same server, credentials, authentication mode and file folder. Each success disables
            // Create Database and enables Test Connection.
            if (isValidStep1())
            {
                setProcessMsg("Creating New DataBase Started...");
                String strErrMsg = String.Empty;
                Boolean blnIsSuccess = true;
                if (DbProcessUIHelper.createMSSQLDatabase(txtServerName.Text, txtNewDBName.Text, txtDBUserName.Text, txtDBPassword.Text, radioButtonDBISYes.Checked, txtNewDBLocation.Text, ref strErrMsg))
                {
                    buttonCreateNewDB.Enabled = false;
                    buttonTestConnection.Enabled = true;
                    
                }
                else
                {
                    // The image database is attempted only if the main one was created. A failure
                    // in either opens the A6 status page, which disables navigation.
                    blnIsSuccess = false;
                    setStatusPage("New Blank DataBase Creation Failed", strErrMsg);
                }


                
                

                if (blnIsSuccess)
                {
                    setProcessMsg("Creating New Image DataBase Started...");
                    strErrMsg = String.Empty;
                    // If this second create fails, the buttons have already been switched by the
                    // first success, but A6 is now showing, so the user cannot continue.
                    if (DbProcessUIHelper.createMSSQLDatabase(txtServerName.Text, txtNewDBName.Text + "_P", txtDBUserName.Text, txtDBPassword.Text, radioButtonDBISYes.Checked, txtNewDBLocation.Text, ref strErrMsg))
                    {
                        buttonCreateNewDB.Enabled = false;
                        buttonTestConnection.Enabled = true;
                        
                    }
                    else
                    {
                        blnIsSuccess = false;
                        setStatusPage("New Blank Image DataBase Creation Failed", strErrMsg);
                    }

                }
                labelMsg.Visible = false;
            }
        }

        /// <summary>
        /// Validates the A2 inputs for creating a new database. Checks run top to bottom and stop
        /// at the first failure, which gets a message and focus.
        /// </summary>
        private Boolean isValidStep1()
        {
            if (String.IsNullOrEmpty(txtServerName.Text))
            {
                MessageBox.Show("Enter Server Name");
                txtServerName.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(txtNewDBName.Text))
            {
                MessageBox.Show("Enter New Database Name");
                txtNewDBName.Focus();
                return false;
            }
            // Counts characters, inclusive on both ends. "ABCDEFGH" (8) passes, "ABCDEFGHIJKLMNOP"
            // (16) fails, and so does "ABCDEF" (6).
            if (txtNewDBName.Text.Length < 8 || txtNewDBName.Text.Length > 15)
            {
                MessageBox.Show("Database Name should be in 8 to 15 digit");
                txtNewDBName.Focus(); 
                return false;
            }

            // The designer checks the No button, so this fires only if code elsewhere clears both
            // radio buttons.
            if (!(radioButtonDBISYes.Checked || radioButtonDBISNo.Checked))
            {
                MessageBox.Show("Select Integrated security Yes or No");
                radioButtonDBISYes.Focus();
                return false;
            }

            // User name and password are required only for mixed mode. In Windows mode both boxes
            // are disabled by the radio handlers.
            if (radioButtonDBISNo.Checked)
            {
                if (String.IsNullOrEmpty(txtDBUserName.Text))
                {
                    MessageBox.Show("Enter DataBase User Name");
                    txtDBUserName.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(txtDBPassword.Text))
                {
                    MessageBox.Show("Enter DataBase User Password");
                    txtDBPassword.Focus();
                    return false;
                }
            }
            if (String.IsNullOrEmpty(txtNewDBLocation.Text))
            {
                MessageBox.Show("Select New Database File Location");
                txtNewDBLocation.Focus();
                return false;
            }
            return true;
        }

        private void buttonTestConnection_Click(object sender, EventArgs e)
        {
            // Prefills the connection dialog from the A2 boxes. isSetCompanyInfo is false, which
            // is passed to the dialog before the company exists.
            DbConne dbConnectFrm = new DbConne();
            dbConnectFrm.strServer = txtServerName.Text;
            dbConnectFrm.strDatabase = txtNewDBName.Text;
            dbConnectFrm.strUsr = txtDBUserName.Text;
            dbConnectFrm.strPwd = txtDBPassword.Text;
            dbConnectFrm.isSetCompanyInfo = false;
            if (dbConnectFrm.ShowDialog() == DialogResult.OK)
            {
                // string.Equals is ordinal and case-sensitive. If the user switched databases in
                // the dialog, or typed "abcdefgh" against "ABCDEFGH", the success path is not
                // taken and Create User stays disabled.
                if (dbConnectFrm.strDatabase.Equals(txtNewDBName.Text))
                {
                    MessageBox.Show("Test connection succeeded");
                    buttonTestConnection.Enabled = false;
                    buttonCreateUser.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Wrong connection,Created database and connected database is not same,Reconnect it");    
                }
            }
        }

        private void buttonCreateUser_Click(object sender, EventArgs e)
        {
            setProcessMsg("Creating DataBase User Started...");
            String strErrMsg = String.Empty;
            // createOgleUser takes no server or database arguments, so it depends on the
            // connection the test dialog just set up. Only its success enables Next.
            if (DbProcessUIHelper.createOgleUser(ref strErrMsg))
            {
                buttonCreateUser.Enabled = false;
                buttonNext.Enabled = true;
            }
            else
                setStatusPage("Database user creation failed", strErrMsg);
            
            labelMsg.Visible = false;
        }

        private void radioButtonDBISYes_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers compute the same value from radioButtonDBISYes. Whichever fires
            // when the choice changes, the credential boxes end up enabled only in mixed mode.
            txtDBUserName.Enabled = txtDBPassword.Enabled = !radioButtonDBISYes.Checked;
        }

        private void radioButtonDBISNo_CheckedChanged(object sender, EventArgs e)
        {
            txtDBUserName.Enabled = txtDBPassword.Enabled = !radioButtonDBISYes.Checked;
        }
        #endregion

        #region Step 3

        private void buttonDbSnapFile_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            try
            {
                // Path.GetFullPath throws for an empty or malformed path. The catch then clears
                // the start folder, so the dialog opens at its default location.
                folderBrowserDialog.SelectedPath = Path.GetFullPath(txtDBSnapFile.Text);
            }
            catch
            {
                folderBrowserDialog.SelectedPath = String.Empty;
            }
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtDBSnapFile.Text = folderBrowserDialog.SelectedPath;
            }
        }

        #endregion

        #region Step 4

        private void buttonCreateMasterXML_Click(object sender, EventArgs e)
        {
            // Opens the export form without waiting, under the same MDI parent as this wizard.
            ExportXMLNew exportXMLFrm = new ExportXMLNew();
            exportXMLFrm.MdiParent = this.MdiParent;
            exportXMLFrm.Show();
        }

        private void buttonNewCoXMLFile_Click(object sender, EventArgs e)
        {
            // Lets the user choose the master XML for A4. For types 2 and 4 it also loads the file
            // into a DataSet and fills the location and section combos and the company fields from
            // it.
            OpenFileDialog fod = new OpenFileDialog();

            fod.Multiselect = false;
            fod.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            fod.DefaultExt = "xml";
            fod.InitialDirectory = Environment.CurrentDirectory;
            if (fod.ShowDialog() == DialogResult.OK)
            {
                textBoxNewCoMastXMLFile.Text = fod.FileName;
                // The extension check uses the chosen name case-insensitively. Other types only
                // get the path in the text box.
                if ((dbProcessType == 2 || dbProcessType == 4) && fod.FileName.ToUpper().EndsWith("XML"))
                {
                    DataSet dsSelectedMasterXMLInfo = DbProcessUIHelper.xmlToDataSet(textBoxNewCoMastXMLFile.Text);
                    if (dsSelectedMasterXMLInfo.Tables.Contains("LocSec"))
                    {


                        // Keeps only LocSec rows flagged as locations and copies their ID and name
                        // into a fresh two-column table for binding.
                        DataRow[] dr = dsSelectedMasterXMLInfo.Tables["LocSec"].Select("IsLoc = 1");
                        if (dr.Length > 0)
                        {
                            DataSet dsMasterLoc = new DataSet();
                            DataTable masterLocTable = new DataTable();
                            masterLocTable.Columns.Add("LocSecId");
                            masterLocTable.Columns.Add("Name");
                            dsMasterLoc.Tables.Add(masterLocTable);

                            foreach (DataRow rw in dr)
                            {
                                DataRow r = dsMasterLoc.Tables[0].NewRow();
                                r["LocSecId"] = rw["LocSecId"];
                                // DataRow lookup by column name falls back to a case-insensitive
                                // match, so "name" finds the "Name" column in both tables here.
                                r["name"] = rw["name"];
                                dsMasterLoc.Tables[0].Rows.Add(r);
                            }

                            comboBoxA3LocID.DisplayMember = "Name";
                            comboBoxA3LocID.ValueMember = "LocSecID";
                            comboBoxA3LocID.DataSource = dsMasterLoc.Tables[0];
                            // Clearing the text leaves no location chosen. isValidPage then makes
                            // the user pick one.
                            comboBoxA3LocID.Text = string.Empty;
                        }

                        // The same copy is made for rows flagged as sections. Unlike the location
                        // combo, the section combo's text is not cleared, so its first row stays
                        // selected.
                        dr = dsSelectedMasterXMLInfo.Tables["LocSec"].Select("IsSec = 1");
                        if (dr.Length > 0)
                        {
                            DataSet dsMasterSec = new DataSet();
                            DataTable masterSecTable = new DataTable();
                            masterSecTable.Columns.Add("LocSecId");
                            masterSecTable.Columns.Add("Name");
                            dsMasterSec.Tables.Add(masterSecTable);

                            foreach (DataRow rw in dr)
                            {
                                DataRow r = dsMasterSec.Tables[0].NewRow();
                                r["LocSecId"] = rw["LocSecId"];
                                r["name"] = rw["name"];
                                dsMasterSec.Tables[0].Rows.Add(r);
                            }

                            comboBoxA3SecID.ValueMember = "LocSecId";
                            comboBoxA3SecID.DisplayMember = "name";
                            comboBoxA3SecID.DataSource = dsMasterSec.Tables[0];

                        }
                    }

                    if (dsSelectedMasterXMLInfo.Tables.Contains("Company"))
                    {

                        if (dsSelectedMasterXMLInfo.Tables["Company"].Rows.Count > 0)
                        {
                            DataRow r = dsSelectedMasterXMLInfo.Tables["Company"].Rows[0];
                            // Preselects the section named on the file's Company row. The location
                            // is left for the user to choose.
                            comboBoxA3SecID.SelectedValue = r["ActiveSecId"];
                            textBoxCompanySoftwareId.Text = r["SoftwareId"] == DBNull.Value ? string.Empty : r["SoftwareId"].ToString();
                            textBoxCustomerID.Text = r["AisCustomerId"] == DBNull.Value ? String.Empty : r["AisCustomerId"].ToString();
                            cmbCompanyType.SelectedValue = r["CompanyType"];
                            if (r.Table.Columns.Contains("SupportTeamId"))
                            {
                                // When the value is DBNull, " " matches no reseller ID and leaves
                                // no selection, so updateCompanyAndMasterXML keeps its default of
                                // "1".
                                cmbSupportTeamId.SelectedValue = (r["SupportTeamId"] == DBNull.Value ? " " : r["SupportTeamId"].ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Company row from the A4 controls and majorVer, then inserts it. After that it
        /// records the DbVerScript files whose names start with majorVer, and for type 2 it imports
        /// the master XML and updates number configuration for the location. Returns false at the
        /// first failed step, with the text in errorMsg.
        /// </summary>
        private bool updateCompanyAndMasterXML(ref string errorMsg)
        {
            bool isCreated = false;
            errorMsg = string.Empty;
            string locID;

            CompanyDS dsNewCompany = new CompanyDS();
            dsNewCompany.Clear();
            // CreateBlank adds the single blank Company row that row 0 refers to below.
            BusinessHelper.CreateBlank(dsNewCompany, "Company", BusinessHelper.getTranNumber());
            DataRow row = dsNewCompany.Tables["Company"].Rows[0];
            row.BeginEdit();

            // When the combo is in use, isValidPage has already ensured a selection. This ToString
            // therefore has a value to work on.
            locID = comboBoxA3LocID.Visible ? comboBoxA3LocID.SelectedValue.ToString() : textBoxA3LocId.Text;
            // The company ID is built from the location. For example, location "HO1" gives
            // "COMP_HO1".
            row["COMPANYID"] = "COMP_" + locID;
            row["CompanyName"] = textBoxCompanyName.Text;
            row["ActivePhID"] = locID;
            if (comboBoxA3SecID.Visible && comboBoxA3SecID.SelectedValue != null)
            {
                row["ActiveSecId"] = comboBoxA3SecID.SelectedValue.ToString();
            }
            else
            {
                row["ActiveSecId"] = System.DBNull.Value;
            }
            row["AisCustomerId"] = textBoxCustomerID.Text;
            // LocId and PhId copy ActivePhID, so all three hold the same location.
            row["LocId"] = row["ActivePhID"];
            row["PhId"] = row["ActivePhID"];
            row["MID"] = "#COMPANY";
            row["MajorVer"] = majorVer;
            row["ScriptVer"] = majorVer;
            // Safe to parse only because isValidPage rejected a null company type before this
            // runs.
            row["CompanyType"] = int.Parse(cmbCompanyType.SelectedValue.ToString());
            if (dbProcessType == 1)
            {
                // Only type 1 records the MAC address list of the current host on the company row.
                row["AuthorisedPC"] = BusinessHelper.GetMAC_AddressListByHostName(Dns.GetHostName());

            }
            // The combo is checked before the text box. If both are visible, the combo's choice is
            // stored and the text box is ignored.
            if (comboBoxCompanySoftwareId.Visible)
            {
                if (comboBoxCompanySoftwareId.SelectedValue != null)
                {
                    row["SoftwareId"] = comboBoxCompanySoftwareId.SelectedValue;
                }
                else
                {
                    row["SoftwareId"] = System.DBNull.Value;
                }
            }
            else if (textBoxCompanySoftwareId.Visible)
            {
                if (textBoxCompanySoftwareId.Text == String.Empty)
                {
                    row["SoftwareId"] = System.DBNull.Value;
                }
                else
                {
                    row["SoftwareId"] = textBoxCompanySoftwareId.Text;
                }
            }

            // Defaults to 0 and is replaced by the selected limit. For example, choosing "10-User"
            // stores 10.
            row["UserLmt"] = 0;
            if (comboBoxUserLmt.SelectedValue != null)
            {
                row["UserLmt"] = int.Parse(comboBoxUserLmt.SelectedValue.ToString());
            }
            // Starts as the string "1" and is replaced by the parsed selected ID when one is
            // chosen.
            row["SupportTeamId"] = "1";
            if (cmbSupportTeamId.SelectedValue != null)
            {
                row["SupportTeamId"] = int.Parse(cmbSupportTeamId.SelectedValue.ToString());
            }
            row.EndEdit();

            //company insertion
            DbProcessDataHelper objHelper = new DbProcessDataHelper();
            isCreated = objHelper.insertCompanyInfo(dsNewCompany, ref errorMsg);
            if (isCreated)//master data insertion
            {
                errorMsg = string.Empty;
                // Reloads company info keyed by the current Settings.companyInfo.ActivePHID after
                // the insert.
                BusinessHelper.setCompanyInfo(Settings.companyInfo.ActivePHID);
                //Script Version Insert
                string strScriptPath = DbProcessUIHelper.getAppStartupPath() + "\\Script\\DbVerScript";
                // Directory.GetFiles throws DirectoryNotFoundException if the script folder is
                // missing.
                string[] strScriptFile = Directory.GetFiles(strScriptPath);
                // Sorting the full paths orders the files by name within the folder, so matching
                // scripts are recorded in that order.
                Array.Sort(strScriptFile);
                errorMsg = string.Empty;
                foreach (string strFilePath in strScriptFile)
                {
                    if (!strFilePath.ToLower().EndsWith(".scc"))
                    {
                        FileInfo fInfo = new FileInfo(strFilePath);
                        // Compares the first eight characters of each file name with majorVer. A
                        // file named "ABCDEFGH_a.sql" matches majorVer "ABCDEFGH". A name shorter
                        // than eight characters makes Substring throw.
                        string strFileVer = fInfo.Name.Substring(0, 8);
                        if (strFileVer.Equals(majorVer))
                        {
                            isCreated = objHelper.updateDbVerScriptNameToOneTimeScriptTable(fInfo.Name, ref errorMsg);
                            // Stops at the first script name that fails to record. isCreated false
                            // then skips the type 2 import too.
                            if (!isCreated)
                                break;
                        }
                    }
                }
                // Only the HO type imports the whole master XML. Its Company table is removed
                // first because the company row was just inserted above.
                if (isCreated && dbProcessType == 2)
                {
                    errorMsg = string.Empty;
                    DataSet dsMstrXML = objHelper.xmlToDs(textBoxNewCoMastXMLFile.Text);
                    if (dsMstrXML.Tables.Contains("company"))
                    {
                        dsMstrXML.Tables.Remove(dsMstrXML.Tables["Company"]);
                    }
                    errorMsg = string.Empty;
                    isCreated = objHelper.importAnyMasterDataSet(dsMstrXML, ref errorMsg);

                    if (isCreated)
                    {                        
                        // Runs only after a successful import, with the same location used for the
                        // company row.
                        isCreated = objHelper.updateNoConfigNoLocAndNoSecId(locID, "#ALL", ref errorMsg);
                    }                    
                }                
            }
            return isCreated;
        }

        /// <summary>
        /// Loads DefaultAc.XML from the application's Script\DefaultAc folder and sets its location
        /// and PhId to the A4 location. It then copies only the whitelisted tables into a new
        /// DataSet and imports them. Returns the import result, with any error in errorMsg.
        /// </summary>
        private bool updateDefaultACXML(ref string errorMsg)
        {
            bool isCreated = false;
            string acfilePath = DbProcessUIHelper.getAppStartupPath();
            DbProcessUIHelper.setDirectories(acfilePath);
            acfilePath = acfilePath + @"\Script\DefaultAc\" + "DefaultAc.XML";
            errorMsg = string.Empty;
            DbProcessDataHelper objHelper = new DbProcessDataHelper();
            DataSet dsAc = objHelper.xmlToDs(acfilePath);

            // Picks the location the same way as updateCompanyAndMasterXML. When the combo is
            // shown, it is read without a null check.
            string locID = comboBoxA3LocID.Visible ? comboBoxA3LocID.SelectedValue.ToString() : textBoxA3LocId.Text;
            objHelper.reSetLocID(dsAc, locID);
            objHelper.reSetPhId(dsAc, locID);

            DataSet tempDs = new DataSet();
            foreach (DataTable tbl in dsAc.Tables)
            {
                // Names are compared upper-cased, so "AcMast" and "ACMAST" both match. Listed
                // tables fall through to the copy below; any other table hits continue and is left
                // out.
                switch (tbl.TableName.ToUpper())
                {
                    case "ACMAST":
                        break;
                    case "ACLINKHASSUB":
                        break;
                    case "ACOP":
                        break;
                    case "ACNOSEC":
                        break;
                    case "ACHDEXTRA":
                        break;
                    case "P20ACHDEXTRA":
                        break;
                    case "NOMAST":
                        break;
                    case "NOCONFIG":
                        break;
                    case "NOMASTMASK":
                        break;
                    case "ALLMAST":
                        break;
                    case "BILLTYPESET":
                        break;
                    case "RATELISTASSIGN":
                        break;
                    case "BILLMETA":
                        break;
                    case "TERMMAST":
                        break;
                    case "BILLRIGHT":
                        break;
                    case "TRADECONFIG":
                        break;
                    default: continue;
                }
                // A DataTable can belong to only one DataSet, so each kept table is copied before
                // being added to tempDs.
                DataTable newtbl = tbl.Copy();
                tempDs.Tables.Add(newtbl);
            }
            errorMsg = string.Empty;
            isCreated = objHelper.importAnyMasterDataSet(tempDs, ref errorMsg);
            return isCreated;
        }

        private void checkBoxUpCommonAc_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For each row, skips the account if one already exists with the same cleaned name, the
        /// same Pfix or the same AcmastId. Otherwise it inserts a new AcMast row with fixed
        /// defaults and the row's IDs, using m_HomeLocID as LocId. On the first failed insert it
        /// shows the account name, stops and returns false. An empty table returns true.
        /// </summary>
        private bool insertCommonAccountHeads(DataSet tempAccountDs)
        {
            bool blnResult = true;
            AccountDS dsAc;
            string strAcmastId;
            BusinessRules.Account account = new BusinessRules.Account();
            BusinessRules.MenuMast menuMast = new BusinessRules.MenuMast();
            // softwareId is set from the combo before the menu lookup. The combo must have a
            // selection, or ToString is called on null.
            Settings.softwareInfo.softwareId = comboBoxCompanySoftwareId.SelectedValue.ToString();
            string strMenuItemId = menuMast.getMenuItemIdByFormID("WinUI.AccountDetail");
            ErrorData errData = new ErrorData();
            foreach (DataRow dr in tempAccountDs.Tables[0].Rows)
            {
                string strAccName = Utility.CleanString(dr["Account"].ToString().Trim());
                strAcmastId = account.getByAccount(strAccName);
                if (!(strAcmastId != null && strAcmastId != String.Empty))
                {
                    strAcmastId = account.getByPfix(dr["Pfix"].ToString());
                    if (!(strAcmastId != null && strAcmastId != String.Empty))
                    {
                        if (!account.isAcmastId(dr["AcmastId"].ToString()))
                        {
                            dsAc = new AccountDS();
                            dsAc.Clear();
                            BusinessHelper.SetPrimaryId(dsAc);
                            BusinessHelper.CreateBlank(dsAc, "AcMast", BusinessHelper.getTranNumber());
                            DataRow drw = dsAc.Tables["Acmast"].Rows[0];
                            drw["AcmastId"] = dr["AcmastId"];
                            drw["Account"] = strAccName;
                            drw["AccountK"] = String.Empty;
                            drw["Pfix"] = dr["Pfix"];
                            drw["AcParentId"] = dr["AcparentId"];
                            drw["AcActId"] = dr["AcActId"];
                            drw["HasSubAc"] = 0;
                            drw["LinkSub"] = dr["LinkSub"];
                            drw["isvatHead"] = 0;
                            drw["vatClassId"] = System.DBNull.Value;
                            drw["Inveffect"] = 0;
                            drw["BillToBill"] = 0;
                            drw["mid"] = strMenuItemId;
                            drw["PartyRefType"] = 0;
                            drw["Grade"] = string.Empty;                            
                            drw["ShrinkType"] = 0;
                            drw["LocId"] = m_HomeLocID;
                            BusinessHelper.FillLink(dsAc, "Acmast", "AcmastId");
                            blnResult = account.insert(dsAc, errData);
                            if (!blnResult)
                            {
                                MessageBox.Show("Inserting failed Account Head : " + strAccName);
                                break;
                            }
                        }
                    }
                }
            }
            return blnResult;
        }

        private void setStatusPage(string strLabelMsg, string strErrorMsg)
        {
            // Failure overload: passes false for the completion flag.
            setStatusPage(strLabelMsg, strErrorMsg, false);
        }

        /// <summary>
        /// The same A6 page serves failures and completion. It shows the label and the log text and
        /// disables Next and Back, which leaves Exit as the only way on.
        /// </summary>
        private void setStatusPage(string strLabelMsg, string strErrorMsg, bool success)
        {
            removeTabPage();
            insertTabPage(A6);
            labelStatusMsg.Text = strLabelMsg;
            // Repaints at once so the status is visible even while the calling handler is still
            // running.
            labelStatusMsg.Refresh();
            txtLogFile.Text = strErrorMsg;
            buttonNext.Enabled = false;
            buttonPrevious.Enabled = false;
        }

        private void linkReadme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows a fixed note about the server licence. No state changes.
            MessageBox.Show("Please ensure if Sql Server Database purchased by user, then re-install the same when server gets changed", "SmartBank");

        }

        /// <summary>
        /// Validation for the upgrade on A2. Unlike isValidStep1, it requires user ID and password
        /// whatever the authentication radio says, trims every field, and sets no length rule for
        /// the database name.
        /// </summary>
        private bool isValidForCoreAC()
        {
            if (String.IsNullOrEmpty(txtServerName.Text.Trim()))
            {
                MessageBox.Show("Please enter the server name", "SmartBank");
                txtServerName.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(txtDBUserName.Text.Trim()))
            {
                MessageBox.Show("Please enter the User ID", "SmartBank");
                txtDBUserName.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(txtDBPassword.Text.Trim()))
            {
                MessageBox.Show("Please enter the Password", "SmartBank");
                txtDBPassword.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(txtNewDBName.Text.Trim()))
            {
                MessageBox.Show("Please enter the Database name", "SmartBank");
                txtNewDBName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the support team choices, with a string ID, a display name and an extra column.
        /// Only the first row fills the third column; the other rows leave it DBNull.
        /// updateCompanyAndMasterXML parses the selected ID to int.
        /// </summary>
        private DataSet getSoftwareResellerList()
        {
            DataSet resultDs = new DataSet();
            DataTable softwareResellerTable = new DataTable();
            softwareResellerTable.Columns.Add("ID");
            softwareResellerTable.Columns.Add("Name");
            softwareResellerTable.Columns.Add("MD");
            softwareResellerTable.Rows.Add(new object[] { "1", "Contoso Systems Pvt Ltd","Arun-Vijay" });
            softwareResellerTable.Rows.Add(new object[] { "2", "Fabrikam Works-[A.K Das]" });
            softwareResellerTable.Rows.Add(new object[] { "3", "Northwind Services-[Suresh Nair]" });
            softwareResellerTable.Rows.Add(new object[] { "4", "Tailspin Labs-[Venkat]" });
            softwareResellerTable.Rows.Add(new object[] { "5", "Litware Partners-[Kiran]" });
            softwareResellerTable.Rows.Add(new object[] { "6", "Adatum Group-[Mahesh Rao]" });
            softwareResellerTable.Rows.Add(new object[] { "7", "Wingtip Associates-[Gopal]" });
            
            resultDs.Tables.Add(softwareResellerTable);
            return resultDs;
        }
        #endregion 

    }
}
