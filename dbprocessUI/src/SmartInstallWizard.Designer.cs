namespace dbprocessUI
{
    partial class SmartInstallWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelCaption = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelMsg = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.panelTab = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.A1 = new System.Windows.Forms.TabPage();
            this.buttonSkipStep1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonCreateNewMasterXML = new System.Windows.Forms.Button();
            this.A3 = new System.Windows.Forms.TabPage();
            this.checkBoxSkipDbSync = new System.Windows.Forms.CheckBox();
            this.buttonImageSnapFile = new System.Windows.Forms.Button();
            this.textBoxImageSnapFile = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.buttonDbSnapFile = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDBSnapFile = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.A4 = new System.Windows.Forms.TabPage();
            this.cmbSupportTeamId = new System.Windows.Forms.ComboBox();
            this.comboBoxUserLmt = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbCompanyType = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxCompanySoftwareId = new System.Windows.Forms.TextBox();
            this.comboBoxCompanySoftwareId = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxA3LocId = new System.Windows.Forms.TextBox();
            this.textBoxCompanyName = new System.Windows.Forms.TextBox();
            this.textBoxCustomerID = new System.Windows.Forms.TextBox();
            this.comboBoxA3SecID = new System.Windows.Forms.ComboBox();
            this.comboBoxA3LocID = new System.Windows.Forms.ComboBox();
            this.buttonNewCoXMLFile = new System.Windows.Forms.Button();
            this.textBoxNewCoMastXMLFile = new System.Windows.Forms.TextBox();
            this.labelNewCoMastXMLFile = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelActiveSecId = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.A5 = new System.Windows.Forms.TabPage();
            this.chkCoreDBSnap = new System.Windows.Forms.CheckBox();
            this.chkHistTables = new System.Windows.Forms.CheckBox();
            this.chkAppUser = new System.Windows.Forms.CheckBox();
            this.chkWebScript = new System.Windows.Forms.CheckBox();
            this.buttonGetScript = new System.Windows.Forms.Button();
            this.chkKannadaField = new System.Windows.Forms.CheckBox();
            this.checkBoxInstallFromBegining = new System.Windows.Forms.CheckBox();
            this.checkBoxUpCommonAc = new System.Windows.Forms.CheckBox();
            this.checkBoxUpdateHomelocsecid = new System.Windows.Forms.CheckBox();
            this.chkOID = new System.Windows.Forms.CheckBox();
            this.checkBoxUpInbuiltXML = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.A6 = new System.Windows.Forms.TabPage();
            this.txtLogFile = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelStatusMsg = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxCreateNewMasterXML = new System.Windows.Forms.CheckBox();
            this.checkBoxStep5 = new System.Windows.Forms.CheckBox();
            this.checkBoxStep3 = new System.Windows.Forms.CheckBox();
            this.checkBoxStep2 = new System.Windows.Forms.CheckBox();
            this.checkBoxStep1 = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNewDBName = new System.Windows.Forms.TextBox();
            this.txtNewDBLocation = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonNewDBLocation = new System.Windows.Forms.Button();
            this.buttonCreateNewDB = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDBUserName = new System.Windows.Forms.TextBox();
            this.txtDBPassword = new System.Windows.Forms.TextBox();
            this.radioButtonDBISYes = new System.Windows.Forms.RadioButton();
            this.radioButtonDBISNo = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonTestConnection = new System.Windows.Forms.Button();
            this.buttonCreateUser = new System.Windows.Forms.Button();
            this.linkReadme = new System.Windows.Forms.LinkLabel();
            this.A2 = new System.Windows.Forms.TabPage();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.A1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.A3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.A4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.A5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.A6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.A2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 51);
            this.panel1.TabIndex = 0;
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.ForeColor = System.Drawing.Color.White;
            this.labelCaption.Location = new System.Drawing.Point(3, 12);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(337, 25);
            this.labelCaption.TabIndex = 1;
            this.labelCaption.Text = "Smart DataBase Install Wizard";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labelMsg);
            this.panel2.Controls.Add(this.buttonExit);
            this.panel2.Controls.Add(this.buttonNext);
            this.panel2.Controls.Add(this.buttonPrevious);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 462);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(792, 54);
            this.panel2.TabIndex = 1;
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = true;
            this.labelMsg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsg.ForeColor = System.Drawing.Color.White;
            this.labelMsg.Location = new System.Drawing.Point(3, 17);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(111, 19);
            this.labelMsg.TabIndex = 3;
            this.labelMsg.Text = "Processing...";
            this.labelMsg.Visible = false;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.BackColor = System.Drawing.SystemColors.Control;
            this.buttonExit.Location = new System.Drawing.Point(722, 16);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(60, 23);
            this.buttonExit.TabIndex = 2;
            this.buttonExit.Text = "E&xit";
            this.buttonExit.UseVisualStyleBackColor = false;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNext.Enabled = false;
            this.buttonNext.Location = new System.Drawing.Point(656, 16);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(60, 23);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPrevious.Enabled = false;
            this.buttonPrevious.Location = new System.Drawing.Point(590, 16);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(60, 23);
            this.buttonPrevious.TabIndex = 0;
            this.buttonPrevious.Text = "Back";
            this.buttonPrevious.UseVisualStyleBackColor = false;
            this.buttonPrevious.Visible = false;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // panelTab
            // 
            this.panelTab.Controls.Add(this.tabControl1);
            this.panelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTab.Location = new System.Drawing.Point(200, 51);
            this.panelTab.Name = "panelTab";
            this.panelTab.Size = new System.Drawing.Size(592, 411);
            this.panelTab.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.A1);
            this.tabControl1.Controls.Add(this.A2);
            this.tabControl1.Controls.Add(this.A3);
            this.tabControl1.Controls.Add(this.A4);
            this.tabControl1.Controls.Add(this.A5);
            this.tabControl1.Controls.Add(this.A6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(592, 411);
            this.tabControl1.TabIndex = 0;
            // 
            // A1
            // 
            this.A1.Controls.Add(this.buttonSkipStep1);
            this.A1.Controls.Add(this.panel3);
            this.A1.Controls.Add(this.buttonCreateNewMasterXML);
            this.A1.Location = new System.Drawing.Point(4, 25);
            this.A1.Name = "A1";
            this.A1.Size = new System.Drawing.Size(584, 382);
            this.A1.TabIndex = 5;
            this.A1.Text = "Step1";
            this.A1.UseVisualStyleBackColor = true;
            // 
            // buttonSkipStep1
            // 
            this.buttonSkipStep1.Location = new System.Drawing.Point(8, 99);
            this.buttonSkipStep1.Name = "buttonSkipStep1";
            this.buttonSkipStep1.Size = new System.Drawing.Size(208, 35);
            this.buttonSkipStep1.TabIndex = 3;
            this.buttonSkipStep1.Text = "Insert Master XML to Branch Data";
            this.buttonSkipStep1.UseVisualStyleBackColor = true;
            this.buttonSkipStep1.Click += new System.EventHandler(this.buttonSkipStep1_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label18);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(584, 51);
            this.panel3.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DarkBlue;
            this.label18.Location = new System.Drawing.Point(7, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(523, 25);
            this.label18.TabIndex = 0;
            this.label18.Text = "Create Master XML File for Addtional Installation";
            // 
            // buttonCreateNewMasterXML
            // 
            this.buttonCreateNewMasterXML.Location = new System.Drawing.Point(8, 57);
            this.buttonCreateNewMasterXML.Name = "buttonCreateNewMasterXML";
            this.buttonCreateNewMasterXML.Size = new System.Drawing.Size(208, 36);
            this.buttonCreateNewMasterXML.TabIndex = 1;
            this.buttonCreateNewMasterXML.Text = "Create Master XML File from HO Data";
            this.buttonCreateNewMasterXML.UseVisualStyleBackColor = true;
            this.buttonCreateNewMasterXML.Click += new System.EventHandler(this.buttonCreateNewMasterXML_Click);
            // 
            // A3
            // 
            this.A3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.A3.Controls.Add(this.checkBoxSkipDbSync);
            this.A3.Controls.Add(this.buttonImageSnapFile);
            this.A3.Controls.Add(this.textBoxImageSnapFile);
            this.A3.Controls.Add(this.label17);
            this.A3.Controls.Add(this.buttonDbSnapFile);
            this.A3.Controls.Add(this.label9);
            this.A3.Controls.Add(this.txtDBSnapFile);
            this.A3.Controls.Add(this.panel5);
            this.A3.Location = new System.Drawing.Point(4, 25);
            this.A3.Name = "A3";
            this.A3.Padding = new System.Windows.Forms.Padding(3);
            this.A3.Size = new System.Drawing.Size(584, 382);
            this.A3.TabIndex = 1;
            this.A3.Text = "Step 3";
            this.A3.UseVisualStyleBackColor = true;
            // 
            // checkBoxSkipDbSync
            // 
            this.checkBoxSkipDbSync.AutoSize = true;
            this.checkBoxSkipDbSync.Location = new System.Drawing.Point(143, 150);
            this.checkBoxSkipDbSync.Name = "checkBoxSkipDbSync";
            this.checkBoxSkipDbSync.Size = new System.Drawing.Size(275, 17);
            this.checkBoxSkipDbSync.TabIndex = 33;
            this.checkBoxSkipDbSync.Text = "Skip this step (Allready data syncronized mannually)";
            this.checkBoxSkipDbSync.UseVisualStyleBackColor = true;
            // 
            // buttonImageSnapFile
            // 
            this.buttonImageSnapFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImageSnapFile.Location = new System.Drawing.Point(536, 110);
            this.buttonImageSnapFile.Name = "buttonImageSnapFile";
            this.buttonImageSnapFile.Size = new System.Drawing.Size(37, 23);
            this.buttonImageSnapFile.TabIndex = 32;
            this.buttonImageSnapFile.Text = "....";
            this.buttonImageSnapFile.UseVisualStyleBackColor = true;
            // 
            // textBoxImageSnapFile
            // 
            this.textBoxImageSnapFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxImageSnapFile.BackColor = System.Drawing.Color.White;
            this.textBoxImageSnapFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxImageSnapFile.Location = new System.Drawing.Point(143, 111);
            this.textBoxImageSnapFile.Name = "textBoxImageSnapFile";
            this.textBoxImageSnapFile.Size = new System.Drawing.Size(387, 21);
            this.textBoxImageSnapFile.TabIndex = 31;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 115);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(132, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "Image DataBase Snap File";
            // 
            // buttonDbSnapFile
            // 
            this.buttonDbSnapFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDbSnapFile.Location = new System.Drawing.Point(536, 70);
            this.buttonDbSnapFile.Name = "buttonDbSnapFile";
            this.buttonDbSnapFile.Size = new System.Drawing.Size(37, 23);
            this.buttonDbSnapFile.TabIndex = 29;
            this.buttonDbSnapFile.Text = "....";
            this.buttonDbSnapFile.UseVisualStyleBackColor = true;
            this.buttonDbSnapFile.Click += new System.EventHandler(this.buttonDbSnapFile_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "DataBase Snap File";
            // 
            // txtDBSnapFile
            // 
            this.txtDBSnapFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDBSnapFile.BackColor = System.Drawing.Color.White;
            this.txtDBSnapFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBSnapFile.Location = new System.Drawing.Point(143, 71);
            this.txtDBSnapFile.Name = "txtDBSnapFile";
            this.txtDBSnapFile.Size = new System.Drawing.Size(387, 21);
            this.txtDBSnapFile.TabIndex = 27;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label8);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(574, 51);
            this.panel5.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.label8.Location = new System.Drawing.Point(7, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(253, 25);
            this.label8.TabIndex = 21;
            this.label8.Text = "Update DataBase Snap";
            // 
            // A4
            // 
            this.A4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.A4.Controls.Add(this.cmbSupportTeamId);
            this.A4.Controls.Add(this.comboBoxUserLmt);
            this.A4.Controls.Add(this.label16);
            this.A4.Controls.Add(this.label20);
            this.A4.Controls.Add(this.cmbCompanyType);
            this.A4.Controls.Add(this.label13);
            this.A4.Controls.Add(this.textBoxCompanySoftwareId);
            this.A4.Controls.Add(this.comboBoxCompanySoftwareId);
            this.A4.Controls.Add(this.label19);
            this.A4.Controls.Add(this.textBoxA3LocId);
            this.A4.Controls.Add(this.textBoxCompanyName);
            this.A4.Controls.Add(this.textBoxCustomerID);
            this.A4.Controls.Add(this.comboBoxA3SecID);
            this.A4.Controls.Add(this.comboBoxA3LocID);
            this.A4.Controls.Add(this.buttonNewCoXMLFile);
            this.A4.Controls.Add(this.textBoxNewCoMastXMLFile);
            this.A4.Controls.Add(this.labelNewCoMastXMLFile);
            this.A4.Controls.Add(this.label14);
            this.A4.Controls.Add(this.labelActiveSecId);
            this.A4.Controls.Add(this.label12);
            this.A4.Controls.Add(this.label11);
            this.A4.Controls.Add(this.panel6);
            this.A4.Location = new System.Drawing.Point(4, 25);
            this.A4.Name = "A4";
            this.A4.Size = new System.Drawing.Size(584, 382);
            this.A4.TabIndex = 2;
            this.A4.Text = "Step 4";
            this.A4.UseVisualStyleBackColor = true;
            // 
            // cmbSupportTeamId
            // 
            this.cmbSupportTeamId.FormattingEnabled = true;
            this.cmbSupportTeamId.Location = new System.Drawing.Point(118, 325);
            this.cmbSupportTeamId.Name = "cmbSupportTeamId";
            this.cmbSupportTeamId.Size = new System.Drawing.Size(253, 21);
            this.cmbSupportTeamId.TabIndex = 18;
            // 
            // comboBoxUserLmt
            // 
            this.comboBoxUserLmt.FormattingEnabled = true;
            this.comboBoxUserLmt.Location = new System.Drawing.Point(118, 293);
            this.comboBoxUserLmt.Name = "comboBoxUserLmt";
            this.comboBoxUserLmt.Size = new System.Drawing.Size(253, 21);
            this.comboBoxUserLmt.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 329);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Support Team ID";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 297);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 17;
            this.label20.Text = "User Limit";
            // 
            // cmbCompanyType
            // 
            this.cmbCompanyType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompanyType.FormattingEnabled = true;
            this.cmbCompanyType.Location = new System.Drawing.Point(118, 222);
            this.cmbCompanyType.Name = "cmbCompanyType";
            this.cmbCompanyType.Size = new System.Drawing.Size(253, 21);
            this.cmbCompanyType.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 226);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Customer Type";
            // 
            // textBoxCompanySoftwareId
            // 
            this.textBoxCompanySoftwareId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCompanySoftwareId.Location = new System.Drawing.Point(118, 257);
            this.textBoxCompanySoftwareId.Name = "textBoxCompanySoftwareId";
            this.textBoxCompanySoftwareId.Size = new System.Drawing.Size(100, 21);
            this.textBoxCompanySoftwareId.TabIndex = 15;
            this.textBoxCompanySoftwareId.Visible = false;
            // 
            // comboBoxCompanySoftwareId
            // 
            this.comboBoxCompanySoftwareId.FormattingEnabled = true;
            this.comboBoxCompanySoftwareId.Location = new System.Drawing.Point(118, 258);
            this.comboBoxCompanySoftwareId.Name = "comboBoxCompanySoftwareId";
            this.comboBoxCompanySoftwareId.Size = new System.Drawing.Size(253, 21);
            this.comboBoxCompanySoftwareId.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 262);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "SoftwareId";
            // 
            // textBoxA3LocId
            // 
            this.textBoxA3LocId.BackColor = System.Drawing.Color.White;
            this.textBoxA3LocId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxA3LocId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxA3LocId.Location = new System.Drawing.Point(118, 123);
            this.textBoxA3LocId.Name = "textBoxA3LocId";
            this.textBoxA3LocId.Size = new System.Drawing.Size(33, 21);
            this.textBoxA3LocId.TabIndex = 7;
            this.textBoxA3LocId.Visible = false;
            // 
            // textBoxCompanyName
            // 
            this.textBoxCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCompanyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCompanyName.Location = new System.Drawing.Point(118, 91);
            this.textBoxCompanyName.Name = "textBoxCompanyName";
            this.textBoxCompanyName.Size = new System.Drawing.Size(456, 21);
            this.textBoxCompanyName.TabIndex = 4;
            // 
            // textBoxCustomerID
            // 
            this.textBoxCustomerID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCustomerID.Location = new System.Drawing.Point(118, 187);
            this.textBoxCustomerID.Name = "textBoxCustomerID";
            this.textBoxCustomerID.Size = new System.Drawing.Size(100, 21);
            this.textBoxCustomerID.TabIndex = 11;
            // 
            // comboBoxA3SecID
            // 
            this.comboBoxA3SecID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxA3SecID.FormattingEnabled = true;
            this.comboBoxA3SecID.Location = new System.Drawing.Point(118, 155);
            this.comboBoxA3SecID.Name = "comboBoxA3SecID";
            this.comboBoxA3SecID.Size = new System.Drawing.Size(129, 21);
            this.comboBoxA3SecID.TabIndex = 9;
            this.comboBoxA3SecID.Visible = false;
            // 
            // comboBoxA3LocID
            // 
            this.comboBoxA3LocID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxA3LocID.FormattingEnabled = true;
            this.comboBoxA3LocID.Location = new System.Drawing.Point(118, 123);
            this.comboBoxA3LocID.Name = "comboBoxA3LocID";
            this.comboBoxA3LocID.Size = new System.Drawing.Size(253, 21);
            this.comboBoxA3LocID.TabIndex = 6;
            this.comboBoxA3LocID.Visible = false;
            // 
            // buttonNewCoXMLFile
            // 
            this.buttonNewCoXMLFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewCoXMLFile.Location = new System.Drawing.Point(531, 58);
            this.buttonNewCoXMLFile.Name = "buttonNewCoXMLFile";
            this.buttonNewCoXMLFile.Size = new System.Drawing.Size(45, 23);
            this.buttonNewCoXMLFile.TabIndex = 2;
            this.buttonNewCoXMLFile.Text = "....";
            this.buttonNewCoXMLFile.UseVisualStyleBackColor = true;
            this.buttonNewCoXMLFile.Visible = false;
            this.buttonNewCoXMLFile.Click += new System.EventHandler(this.buttonNewCoXMLFile_Click);
            // 
            // textBoxNewCoMastXMLFile
            // 
            this.textBoxNewCoMastXMLFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNewCoMastXMLFile.BackColor = System.Drawing.Color.White;
            this.textBoxNewCoMastXMLFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNewCoMastXMLFile.Location = new System.Drawing.Point(118, 59);
            this.textBoxNewCoMastXMLFile.Name = "textBoxNewCoMastXMLFile";
            this.textBoxNewCoMastXMLFile.ReadOnly = true;
            this.textBoxNewCoMastXMLFile.Size = new System.Drawing.Size(407, 21);
            this.textBoxNewCoMastXMLFile.TabIndex = 1;
            this.textBoxNewCoMastXMLFile.Visible = false;
            // 
            // labelNewCoMastXMLFile
            // 
            this.labelNewCoMastXMLFile.AutoSize = true;
            this.labelNewCoMastXMLFile.Location = new System.Drawing.Point(4, 63);
            this.labelNewCoMastXMLFile.Name = "labelNewCoMastXMLFile";
            this.labelNewCoMastXMLFile.Size = new System.Drawing.Size(106, 13);
            this.labelNewCoMastXMLFile.TabIndex = 0;
            this.labelNewCoMastXMLFile.Text = "Master XML File Path";
            this.labelNewCoMastXMLFile.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 191);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Ais Customer ID.";
            // 
            // labelActiveSecId
            // 
            this.labelActiveSecId.AutoSize = true;
            this.labelActiveSecId.Location = new System.Drawing.Point(4, 159);
            this.labelActiveSecId.Name = "labelActiveSecId";
            this.labelActiveSecId.Size = new System.Drawing.Size(72, 13);
            this.labelActiveSecId.TabIndex = 8;
            this.labelActiveSecId.Text = "Active Sec.ID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Active Loc.ID";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Comapny Name";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label10);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(580, 51);
            this.panel6.TabIndex = 23;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DarkBlue;
            this.label10.Location = new System.Drawing.Point(7, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(510, 25);
            this.label10.TabIndex = 21;
            this.label10.Text = "Creating New Company And Updating XML Files";
            // 
            // A5
            // 
            this.A5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.A5.Controls.Add(this.chkCoreDBSnap);
            this.A5.Controls.Add(this.chkHistTables);
            this.A5.Controls.Add(this.chkAppUser);
            this.A5.Controls.Add(this.chkWebScript);
            this.A5.Controls.Add(this.buttonGetScript);
            this.A5.Controls.Add(this.chkKannadaField);
            this.A5.Controls.Add(this.checkBoxInstallFromBegining);
            this.A5.Controls.Add(this.checkBoxUpCommonAc);
            this.A5.Controls.Add(this.checkBoxUpdateHomelocsecid);
            this.A5.Controls.Add(this.chkOID);
            this.A5.Controls.Add(this.checkBoxUpInbuiltXML);
            this.A5.Controls.Add(this.panel7);
            this.A5.Location = new System.Drawing.Point(4, 25);
            this.A5.Name = "A5";
            this.A5.Size = new System.Drawing.Size(584, 382);
            this.A5.TabIndex = 3;
            this.A5.Text = "Step 5";
            this.A5.UseVisualStyleBackColor = true;
            // 
            // chkCoreDBSnap
            // 
            this.chkCoreDBSnap.AutoSize = true;
            this.chkCoreDBSnap.Location = new System.Drawing.Point(13, 345);
            this.chkCoreDBSnap.Name = "chkCoreDBSnap";
            this.chkCoreDBSnap.Size = new System.Drawing.Size(129, 17);
            this.chkCoreDBSnap.TabIndex = 36;
            this.chkCoreDBSnap.Text = "Create DBSnap Script";
            this.chkCoreDBSnap.UseVisualStyleBackColor = true;
            this.chkCoreDBSnap.Visible = false;
            // 
            // chkHistTables
            // 
            this.chkHistTables.AutoSize = true;
            this.chkHistTables.Location = new System.Drawing.Point(13, 317);
            this.chkHistTables.Name = "chkHistTables";
            this.chkHistTables.Size = new System.Drawing.Size(188, 17);
            this.chkHistTables.TabIndex = 36;
            this.chkHistTables.Text = "Execute Hist Table Creation script";
            this.chkHistTables.UseVisualStyleBackColor = true;
            this.chkHistTables.Visible = false;
            // 
            // chkAppUser
            // 
            this.chkAppUser.AutoSize = true;
            this.chkAppUser.Location = new System.Drawing.Point(13, 290);
            this.chkAppUser.Name = "chkAppUser";
            this.chkAppUser.Size = new System.Drawing.Size(179, 17);
            this.chkAppUser.TabIndex = 36;
            this.chkAppUser.Text = "Convert AppUsers to ASP Users";
            this.chkAppUser.UseVisualStyleBackColor = true;
            this.chkAppUser.Visible = false;
            // 
            // chkWebScript
            // 
            this.chkWebScript.AutoSize = true;
            this.chkWebScript.Location = new System.Drawing.Point(13, 261);
            this.chkWebScript.Name = "chkWebScript";
            this.chkWebScript.Size = new System.Drawing.Size(297, 17);
            this.chkWebScript.TabIndex = 35;
            this.chkWebScript.Text = "Execute aspnet_regsql in Visual Studio Command Prompt";
            this.chkWebScript.UseVisualStyleBackColor = true;
            this.chkWebScript.Visible = false;
            // 
            // buttonGetScript
            // 
            this.buttonGetScript.Location = new System.Drawing.Point(194, 225);
            this.buttonGetScript.Name = "buttonGetScript";
            this.buttonGetScript.Size = new System.Drawing.Size(82, 20);
            this.buttonGetScript.TabIndex = 34;
            this.buttonGetScript.Text = "Get Script";
            this.buttonGetScript.UseVisualStyleBackColor = true;
            this.buttonGetScript.Visible = false;
            // 
            // chkKannadaField
            // 
            this.chkKannadaField.AutoSize = true;
            this.chkKannadaField.Location = new System.Drawing.Point(13, 228);
            this.chkKannadaField.Name = "chkKannadaField";
            this.chkKannadaField.Size = new System.Drawing.Size(175, 17);
            this.chkKannadaField.TabIndex = 33;
            this.chkKannadaField.TabStop = false;
            this.chkKannadaField.Text = "Convert DataType to NVarchar";
            this.chkKannadaField.UseVisualStyleBackColor = true;
            this.chkKannadaField.Visible = false;
            // 
            // checkBoxInstallFromBegining
            // 
            this.checkBoxInstallFromBegining.AutoSize = true;
            this.checkBoxInstallFromBegining.Location = new System.Drawing.Point(13, 163);
            this.checkBoxInstallFromBegining.Name = "checkBoxInstallFromBegining";
            this.checkBoxInstallFromBegining.Size = new System.Drawing.Size(243, 17);
            this.checkBoxInstallFromBegining.TabIndex = 32;
            this.checkBoxInstallFromBegining.Text = "Is Software installation from begining of firm?";
            this.checkBoxInstallFromBegining.UseVisualStyleBackColor = true;
            // 
            // checkBoxUpCommonAc
            // 
            this.checkBoxUpCommonAc.AutoSize = true;
            this.checkBoxUpCommonAc.Location = new System.Drawing.Point(13, 71);
            this.checkBoxUpCommonAc.Name = "checkBoxUpCommonAc";
            this.checkBoxUpCommonAc.Size = new System.Drawing.Size(214, 17);
            this.checkBoxUpCommonAc.TabIndex = 28;
            this.checkBoxUpCommonAc.Text = "Update Common Account,Billtype etc.. ";
            this.checkBoxUpCommonAc.UseVisualStyleBackColor = true;
            this.checkBoxUpCommonAc.Visible = false;
            this.checkBoxUpCommonAc.CheckedChanged += new System.EventHandler(this.checkBoxUpCommonAc_CheckedChanged);
            // 
            // checkBoxUpdateHomelocsecid
            // 
            this.checkBoxUpdateHomelocsecid.AutoSize = true;
            this.checkBoxUpdateHomelocsecid.Checked = true;
            this.checkBoxUpdateHomelocsecid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUpdateHomelocsecid.Enabled = false;
            this.checkBoxUpdateHomelocsecid.Location = new System.Drawing.Point(13, 129);
            this.checkBoxUpdateHomelocsecid.Name = "checkBoxUpdateHomelocsecid";
            this.checkBoxUpdateHomelocsecid.Size = new System.Drawing.Size(227, 17);
            this.checkBoxUpdateHomelocsecid.TabIndex = 27;
            this.checkBoxUpdateHomelocsecid.Text = "Update Admin User Home Loc And Sec ID.";
            this.checkBoxUpdateHomelocsecid.UseVisualStyleBackColor = true;
            this.checkBoxUpdateHomelocsecid.Visible = false;
            // 
            // chkOID
            // 
            this.chkOID.AutoSize = true;
            this.chkOID.Checked = true;
            this.chkOID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOID.Location = new System.Drawing.Point(13, 196);
            this.chkOID.Name = "chkOID";
            this.chkOID.Size = new System.Drawing.Size(152, 17);
            this.chkOID.TabIndex = 26;
            this.chkOID.Text = "Add OID Fields to Table(s)";
            this.chkOID.UseVisualStyleBackColor = true;
            this.chkOID.Visible = false;
            // 
            // checkBoxUpInbuiltXML
            // 
            this.checkBoxUpInbuiltXML.AutoSize = true;
            this.checkBoxUpInbuiltXML.Checked = true;
            this.checkBoxUpInbuiltXML.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUpInbuiltXML.Location = new System.Drawing.Point(13, 100);
            this.checkBoxUpInbuiltXML.Name = "checkBoxUpInbuiltXML";
            this.checkBoxUpInbuiltXML.Size = new System.Drawing.Size(116, 17);
            this.checkBoxUpInbuiltXML.TabIndex = 26;
            this.checkBoxUpInbuiltXML.Text = "Update Inbuilt XML";
            this.checkBoxUpInbuiltXML.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label15);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(580, 51);
            this.panel7.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DarkBlue;
            this.label15.Location = new System.Drawing.Point(7, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(325, 25);
            this.label15.TabIndex = 21;
            this.label15.Text = "Updating XML And Script Files";
            // 
            // A6
            // 
            this.A6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.A6.Controls.Add(this.txtLogFile);
            this.A6.Controls.Add(this.panel8);
            this.A6.Location = new System.Drawing.Point(4, 25);
            this.A6.Name = "A6";
            this.A6.Size = new System.Drawing.Size(584, 382);
            this.A6.TabIndex = 4;
            this.A6.Text = "Step 6";
            this.A6.UseVisualStyleBackColor = true;
            // 
            // txtLogFile
            // 
            this.txtLogFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLogFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLogFile.Location = new System.Drawing.Point(0, 88);
            this.txtLogFile.Multiline = true;
            this.txtLogFile.Name = "txtLogFile";
            this.txtLogFile.ReadOnly = true;
            this.txtLogFile.Size = new System.Drawing.Size(580, 290);
            this.txtLogFile.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.labelStatusMsg);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(580, 88);
            this.panel8.TabIndex = 25;
            // 
            // labelStatusMsg
            // 
            this.labelStatusMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatusMsg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusMsg.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelStatusMsg.Location = new System.Drawing.Point(0, 0);
            this.labelStatusMsg.Name = "labelStatusMsg";
            this.labelStatusMsg.Size = new System.Drawing.Size(578, 86);
            this.labelStatusMsg.TabIndex = 21;
            this.labelStatusMsg.Text = "Status..";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.PowderBlue;
            this.groupBox1.Controls.Add(this.checkBoxCreateNewMasterXML);
            this.groupBox1.Controls.Add(this.checkBoxStep5);
            this.groupBox1.Controls.Add(this.checkBoxStep3);
            this.groupBox1.Controls.Add(this.checkBoxStep2);
            this.groupBox1.Controls.Add(this.checkBoxStep1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(0, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 411);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Process Completed Status";
            // 
            // checkBoxCreateNewMasterXML
            // 
            this.checkBoxCreateNewMasterXML.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCreateNewMasterXML.Enabled = false;
            this.checkBoxCreateNewMasterXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxCreateNewMasterXML.Location = new System.Drawing.Point(6, 25);
            this.checkBoxCreateNewMasterXML.Name = "checkBoxCreateNewMasterXML";
            this.checkBoxCreateNewMasterXML.Size = new System.Drawing.Size(178, 36);
            this.checkBoxCreateNewMasterXML.TabIndex = 5;
            this.checkBoxCreateNewMasterXML.Text = "Creation of new Master XML File";
            this.checkBoxCreateNewMasterXML.UseVisualStyleBackColor = false;
            // 
            // checkBoxStep5
            // 
            this.checkBoxStep5.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxStep5.Enabled = false;
            this.checkBoxStep5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStep5.Location = new System.Drawing.Point(6, 190);
            this.checkBoxStep5.Name = "checkBoxStep5";
            this.checkBoxStep5.Size = new System.Drawing.Size(160, 36);
            this.checkBoxStep5.TabIndex = 4;
            this.checkBoxStep5.Text = "Inbuilt XML And Other files updated";
            this.checkBoxStep5.UseVisualStyleBackColor = false;
            // 
            // checkBoxStep3
            // 
            this.checkBoxStep3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxStep3.Enabled = false;
            this.checkBoxStep3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStep3.Location = new System.Drawing.Point(6, 135);
            this.checkBoxStep3.Name = "checkBoxStep3";
            this.checkBoxStep3.Size = new System.Drawing.Size(165, 48);
            this.checkBoxStep3.TabIndex = 2;
            this.checkBoxStep3.Text = "New Company Creation And Master XML file Updated";
            this.checkBoxStep3.UseVisualStyleBackColor = false;
            // 
            // checkBoxStep2
            // 
            this.checkBoxStep2.AutoSize = true;
            this.checkBoxStep2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxStep2.Enabled = false;
            this.checkBoxStep2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStep2.Location = new System.Drawing.Point(6, 111);
            this.checkBoxStep2.Name = "checkBoxStep2";
            this.checkBoxStep2.Size = new System.Drawing.Size(160, 17);
            this.checkBoxStep2.TabIndex = 1;
            this.checkBoxStep2.Text = "DataBase Sanpshot updated";
            this.checkBoxStep2.UseVisualStyleBackColor = false;
            // 
            // checkBoxStep1
            // 
            this.checkBoxStep1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxStep1.Enabled = false;
            this.checkBoxStep1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStep1.Location = new System.Drawing.Point(6, 68);
            this.checkBoxStep1.Name = "checkBoxStep1";
            this.checkBoxStep1.Size = new System.Drawing.Size(160, 36);
            this.checkBoxStep1.TabIndex = 0;
            this.checkBoxStep1.Text = "DataBase Created And ArithaBort Script updated";
            this.checkBoxStep1.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label7);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(574, 51);
            this.panel4.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.label7.Location = new System.Drawing.Point(7, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(253, 25);
            this.label7.TabIndex = 0;
            this.label7.Text = "Create Blank DataBase";
            // 
            // txtNewDBName
            // 
            this.txtNewDBName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewDBName.Location = new System.Drawing.Point(123, 177);
            this.txtNewDBName.Name = "txtNewDBName";
            this.txtNewDBName.Size = new System.Drawing.Size(157, 21);
            this.txtNewDBName.TabIndex = 11;
            // 
            // txtNewDBLocation
            // 
            this.txtNewDBLocation.BackColor = System.Drawing.Color.White;
            this.txtNewDBLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewDBLocation.Location = new System.Drawing.Point(123, 204);
            this.txtNewDBLocation.Name = "txtNewDBLocation";
            this.txtNewDBLocation.ReadOnly = true;
            this.txtNewDBLocation.Size = new System.Drawing.Size(322, 21);
            this.txtNewDBLocation.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Server Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "DataBase Location";
            // 
            // buttonNewDBLocation
            // 
            this.buttonNewDBLocation.Location = new System.Drawing.Point(451, 203);
            this.buttonNewDBLocation.Name = "buttonNewDBLocation";
            this.buttonNewDBLocation.Size = new System.Drawing.Size(42, 23);
            this.buttonNewDBLocation.TabIndex = 14;
            this.buttonNewDBLocation.Text = "....";
            this.buttonNewDBLocation.UseVisualStyleBackColor = true;
            this.buttonNewDBLocation.Click += new System.EventHandler(this.buttonNewDBLocation_Click);
            // 
            // buttonCreateNewDB
            // 
            this.buttonCreateNewDB.Location = new System.Drawing.Point(123, 232);
            this.buttonCreateNewDB.Name = "buttonCreateNewDB";
            this.buttonCreateNewDB.Size = new System.Drawing.Size(104, 23);
            this.buttonCreateNewDB.TabIndex = 15;
            this.buttonCreateNewDB.Text = "Create Database";
            this.buttonCreateNewDB.UseVisualStyleBackColor = true;
            this.buttonCreateNewDB.Click += new System.EventHandler(this.buttonCreateNewDB_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "DataBase Name";
            // 
            // txtServerName
            // 
            this.txtServerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServerName.Location = new System.Drawing.Point(123, 74);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(157, 21);
            this.txtServerName.TabIndex = 1;
            this.txtServerName.Text = "(local)\\sqlserver2008";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "User Name";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Password";
            // 
            // txtDBUserName
            // 
            this.txtDBUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBUserName.Location = new System.Drawing.Point(123, 124);
            this.txtDBUserName.Name = "txtDBUserName";
            this.txtDBUserName.Size = new System.Drawing.Size(104, 21);
            this.txtDBUserName.TabIndex = 7;
            // 
            // txtDBPassword
            // 
            this.txtDBPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBPassword.Location = new System.Drawing.Point(123, 150);
            this.txtDBPassword.Name = "txtDBPassword";
            this.txtDBPassword.PasswordChar = '*';
            this.txtDBPassword.Size = new System.Drawing.Size(104, 21);
            this.txtDBPassword.TabIndex = 9;
            // 
            // radioButtonDBISYes
            // 
            this.radioButtonDBISYes.AutoSize = true;
            this.radioButtonDBISYes.Location = new System.Drawing.Point(123, 101);
            this.radioButtonDBISYes.Name = "radioButtonDBISYes";
            this.radioButtonDBISYes.Size = new System.Drawing.Size(200, 17);
            this.radioButtonDBISYes.TabIndex = 4;
            this.radioButtonDBISYes.TabStop = true;
            this.radioButtonDBISYes.Text = "Yes  [Windows authontication mode]";
            this.radioButtonDBISYes.UseVisualStyleBackColor = true;
            this.radioButtonDBISYes.CheckedChanged += new System.EventHandler(this.radioButtonDBISYes_CheckedChanged);
            // 
            // radioButtonDBISNo
            // 
            this.radioButtonDBISNo.AutoSize = true;
            this.radioButtonDBISNo.Checked = true;
            this.radioButtonDBISNo.Location = new System.Drawing.Point(329, 101);
            this.radioButtonDBISNo.Name = "radioButtonDBISNo";
            this.radioButtonDBISNo.Size = new System.Drawing.Size(109, 17);
            this.radioButtonDBISNo.TabIndex = 5;
            this.radioButtonDBISNo.TabStop = true;
            this.radioButtonDBISNo.Text = "No  [Mixed Mode]";
            this.radioButtonDBISNo.UseVisualStyleBackColor = true;
            this.radioButtonDBISNo.CheckedChanged += new System.EventHandler(this.radioButtonDBISNo_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Integrated security";
            // 
            // buttonTestConnection
            // 
            this.buttonTestConnection.Enabled = false;
            this.buttonTestConnection.Location = new System.Drawing.Point(123, 261);
            this.buttonTestConnection.Name = "buttonTestConnection";
            this.buttonTestConnection.Size = new System.Drawing.Size(104, 23);
            this.buttonTestConnection.TabIndex = 16;
            this.buttonTestConnection.Text = "Test Connection";
            this.buttonTestConnection.UseVisualStyleBackColor = true;
            this.buttonTestConnection.Click += new System.EventHandler(this.buttonTestConnection_Click);
            // 
            // buttonCreateUser
            // 
            this.buttonCreateUser.Enabled = false;
            this.buttonCreateUser.Location = new System.Drawing.Point(123, 291);
            this.buttonCreateUser.Name = "buttonCreateUser";
            this.buttonCreateUser.Size = new System.Drawing.Size(157, 23);
            this.buttonCreateUser.TabIndex = 17;
            this.buttonCreateUser.Text = "Create DataBase Ogle User";
            this.buttonCreateUser.UseVisualStyleBackColor = true;
            this.buttonCreateUser.Click += new System.EventHandler(this.buttonCreateUser_Click);
            // 
            // linkReadme
            // 
            this.linkReadme.AutoSize = true;
            this.linkReadme.LinkColor = System.Drawing.Color.Red;
            this.linkReadme.Location = new System.Drawing.Point(286, 78);
            this.linkReadme.Name = "linkReadme";
            this.linkReadme.Size = new System.Drawing.Size(64, 13);
            this.linkReadme.TabIndex = 2;
            this.linkReadme.TabStop = true;
            this.linkReadme.Text = "Read Me ...";
            this.linkReadme.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReadme_LinkClicked);
            // 
            // A2
            // 
            this.A2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.A2.Controls.Add(this.linkReadme);
            this.A2.Controls.Add(this.buttonCreateUser);
            this.A2.Controls.Add(this.buttonTestConnection);
            this.A2.Controls.Add(this.label6);
            this.A2.Controls.Add(this.radioButtonDBISNo);
            this.A2.Controls.Add(this.radioButtonDBISYes);
            this.A2.Controls.Add(this.txtDBPassword);
            this.A2.Controls.Add(this.txtDBUserName);
            this.A2.Controls.Add(this.label5);
            this.A2.Controls.Add(this.label4);
            this.A2.Controls.Add(this.txtServerName);
            this.A2.Controls.Add(this.label3);
            this.A2.Controls.Add(this.buttonCreateNewDB);
            this.A2.Controls.Add(this.buttonNewDBLocation);
            this.A2.Controls.Add(this.label2);
            this.A2.Controls.Add(this.label1);
            this.A2.Controls.Add(this.txtNewDBLocation);
            this.A2.Controls.Add(this.txtNewDBName);
            this.A2.Controls.Add(this.panel4);
            this.A2.Location = new System.Drawing.Point(4, 25);
            this.A2.Name = "A2";
            this.A2.Padding = new System.Windows.Forms.Padding(3);
            this.A2.Size = new System.Drawing.Size(584, 382);
            this.A2.TabIndex = 0;
            this.A2.Text = "Step 2";
            this.A2.UseVisualStyleBackColor = true;
            // 
            // SmartInstallWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 516);
            this.Controls.Add(this.panelTab);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 550);
            this.Name = "SmartInstallWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DataBase Installation...";
            this.Load += new System.EventHandler(this.SmartInstallWizard_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelTab.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.A1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.A3.ResumeLayout(false);
            this.A3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.A4.ResumeLayout(false);
            this.A4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.A5.ResumeLayout(false);
            this.A5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.A6.ResumeLayout(false);
            this.A6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.A2.ResumeLayout(false);
            this.A2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Panel panelTab;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage A3;
        private System.Windows.Forms.TabPage A4;
        private System.Windows.Forms.TabPage A5;
        private System.Windows.Forms.TabPage A6;
        private System.Windows.Forms.Label labelMsg;
        private System.Windows.Forms.Button buttonDbSnapFile;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDBSnapFile;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelActiveSecId;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonNewCoXMLFile;
        private System.Windows.Forms.TextBox textBoxNewCoMastXMLFile;
        private System.Windows.Forms.Label labelNewCoMastXMLFile;
        private System.Windows.Forms.TextBox textBoxA3LocId;
        private System.Windows.Forms.TextBox textBoxCompanyName;
        private System.Windows.Forms.TextBox textBoxCustomerID;
        private System.Windows.Forms.ComboBox comboBoxA3SecID;
        private System.Windows.Forms.ComboBox comboBoxA3LocID;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox checkBoxUpInbuiltXML;
        private System.Windows.Forms.TextBox txtLogFile;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labelStatusMsg;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxStep5;
        private System.Windows.Forms.CheckBox checkBoxStep3;
        private System.Windows.Forms.CheckBox checkBoxStep2;
        private System.Windows.Forms.CheckBox checkBoxStep1;
        private System.Windows.Forms.Button buttonImageSnapFile;
        private System.Windows.Forms.TextBox textBoxImageSnapFile;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage A1;
        private System.Windows.Forms.Button buttonCreateNewMasterXML;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox checkBoxCreateNewMasterXML;
        private System.Windows.Forms.CheckBox checkBoxUpdateHomelocsecid;
        private System.Windows.Forms.CheckBox checkBoxUpCommonAc;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBoxCompanySoftwareId;
        private System.Windows.Forms.Button buttonSkipStep1;
        private System.Windows.Forms.TextBox textBoxCompanySoftwareId;
        private System.Windows.Forms.ComboBox cmbCompanyType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBoxUserLmt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBoxInstallFromBegining;
        private System.Windows.Forms.CheckBox checkBoxSkipDbSync;
        private System.Windows.Forms.CheckBox chkOID;
        private System.Windows.Forms.Button buttonGetScript;
        private System.Windows.Forms.CheckBox chkKannadaField;
        private System.Windows.Forms.CheckBox chkAppUser;
        private System.Windows.Forms.CheckBox chkWebScript;
        private System.Windows.Forms.ComboBox cmbSupportTeamId;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkHistTables;
        private System.Windows.Forms.CheckBox chkCoreDBSnap;
        private System.Windows.Forms.TabPage A2;
        private System.Windows.Forms.LinkLabel linkReadme;
        private System.Windows.Forms.Button buttonCreateUser;
        private System.Windows.Forms.Button buttonTestConnection;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioButtonDBISNo;
        private System.Windows.Forms.RadioButton radioButtonDBISYes;
        private System.Windows.Forms.TextBox txtDBPassword;
        private System.Windows.Forms.TextBox txtDBUserName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonCreateNewDB;
        private System.Windows.Forms.Button buttonNewDBLocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNewDBLocation;
        private System.Windows.Forms.TextBox txtNewDBName;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label7;
    }
}
