/*
 * Runs the install wizard opened from the main window and checks both the pages it reaches and the
 * databases it leaves. OpenFromMain presses buttonInstall plus a mode number and returns the open
 * SmartInstallWizard. CreateDatabases covers step two, and AssertFinished checks the final page
 * A6. Mode 1 creates new databases from scratch, mode 2 takes its company data from a master XML
 * exported from another database, and mode 7 works on a database that already exists. The last
 * test checks the messages and the untouched databases when steps two to four get bad input.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using dbprocessUI;
using Xunit;

namespace RalriTix.Tests
{
    public class InstallTests
    {
        private static SmartInstallWizard OpenFromMain(DbProcess main, int mode)
        {
            // Find searches all child controls. [0] throws if no button carries that mode number.
            Ui.Click((Button)main.Controls.Find("buttonInstall" + mode, true)[0]);
            SmartInstallWizard wizard = null;
            // The last SmartInstallWizard among the open forms wins. If none is found, the next
            // line throws on null.
            foreach (Form form in Application.OpenForms)
                wizard = form as SmartInstallWizard ?? wizard;
            // The button pressed must have set the wizard to the same mode number.
            Assert.Equal(mode, wizard.dbProcessType);
            return wizard;
        }

        /// <summary>Step 2: creates the databases, tests the connection and creates the user.</summary>
        private static void CreateDatabases(Ui ui, SmartInstallWizard wizard, string folder, string name)
        {
            Ui.Type(wizard, "txtServerName", folder);
            Ui.Type(wizard, "txtNewDBName", name);
            Ui.Type(wizard, "txtDBUserName", "sa");
            Ui.Type(wizard, "txtDBPassword", "sa");
            Ui.Type(wizard, "txtNewDBLocation", folder);
            // The database is created before the connection test, and the user is created only
            // after the test has succeeded.
            Ui.Click(wizard, "buttonCreateNewDB");
            ui.On<DbConne>(dbConne => Ui.Connect(dbConne, folder, name));
            Ui.Click(wizard, "buttonTestConnection");
            Assert.Equal("Test connection succeeded", ui.Messages[ui.Messages.Count - 1]);
            Ui.Click(wizard, "buttonCreateUser");
        }

        private static void AssertFinished(SmartInstallWizard wizard)
        {
            Assert.Equal("New DataBase And It's Necessary Data Updation successfully completed", Ui.Get<Label>(wizard, "labelStatusMsg").Text);
            // A6 is the last page, reached only after the success text is shown.
            Assert.Equal("A6", Ui.Get<TabControl>(wizard, "tabControl1").SelectedTab.Name);
        }

        [Fact]
        public void BranchInstallRunsEveryStep()
        {
            string folder = Db.NewFolder();
            using (Ui ui = new Ui())
            using (DbProcess main = new DbProcess())
            {
                main.Show();
                SmartInstallWizard wizard = OpenFromMain(main, 1);
                // BANKDB01 has 8 characters, the shortest name the wizard accepts.
                CreateDatabases(ui, wizard, folder, "BANKDB01");
                Ui.Click(wizard, "buttonNext");
                Ui.Click(wizard, "buttonNext");

                Ui.Type(wizard, "textBoxA3LocId", "BR1");
                Ui.Type(wizard, "textBoxCompanyName", "MY BANK");
                Ui.Type(wizard, "textBoxCustomerID", "C1");
                Ui.Get<ComboBox>(wizard, "cmbCompanyType").SelectedValue = 3;
                Ui.Click(wizard, "buttonNext");
                Ui.Get<CheckBox>(wizard, "checkBoxInstallFromBegining").Checked = true;
                Ui.Click(wizard, "buttonNext");
                AssertFinished(wizard);
                // The whole run shows only the connection message.
                Assert.Equal(new[] { "Test connection succeeded" }, ui.Messages);
            }

            // Creating BANKDB01 also made BANKDB01_P, which holds only the PartyImage table.
            Assert.Equal("PartyImage", Db.Rows(folder, "BANKDB01_P", "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES"));
            Assert.Equal(28, Db.Query(folder, "BANKDB01", "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES").Rows.Count);
            Assert.Equal("BANKDB01 ogle ogle db_owner", Db.Rows(folder, "master", "SELECT * FROM users"));
            // CompanyID is "COMP_" plus the location BR1, and BR1 also fills ActivePhID, LocId and
            // PhId. The final 1 shows that AuthorisedPC was set.
            Assert.Equal("COMP_BR1 MY BANK BR1 BR1 BR1 C1 V1.0.001 V1.0.001 3 #B 1 1 1",
                Db.Rows(folder, "BANKDB01", "SELECT CompanyID, CompanyName, ActivePhID, LocId, PhId, AisCustomerId, MajorVer, ScriptVer, CompanyType, SoftwareId, UserLmt, SupportTeamId, AuthorisedPC IS NOT NULL FROM Company"));
            Assert.Equal("V1.0.001_Split.sql", Db.Rows(folder, "BANKDB01", "SELECT ScriptName FROM OneTimeScript"));
            // Each of the five standard accounts is placed at the new location BR1.
            Assert.Equal("#BANK BR1 BR1; #CASH BR1 BR1; #LOAN BR1 BR1; #PL BR1 BR1; #SHARE BR1 BR1",
                Db.Rows(folder, "BANKDB01", "SELECT AcMastID, LocId, PhId FROM AcMast ORDER BY AcMastID"));
            Assert.Equal("#VOUCHER BR1", Db.Rows(folder, "BANKDB01", "SELECT NoConfigId, LocId FROM NoConfig"));
            Assert.Equal(3L, Db.Scalar(folder, "BANKDB01", "SELECT COUNT(*) FROM MenuItem"));
            Assert.Equal("admin BR1 ", Db.Rows(folder, "BANKDB01", "SELECT UserName, HomeLocID, HomeSecID FROM AppUser"));
            // The ticked checkBoxInstallFromBegining is stored as a Parameter row with value 1.
            Assert.Equal("BR1 IsInstallFromBegining 1", Db.Rows(folder, "BANKDB01", "SELECT LocID, Name, Value FROM Parameter"));
            // Every table must have an OID column: the count of tables without one is 0.
            Assert.Equal(0L, Db.Scalar(folder, "BANKDB01", "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME NOT IN (SELECT TABLE_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = 'OID')"));
        }

        [Fact]
        public void HeadOfficeInstallImportsTheExportedMasterXML()
        {
            string folder = Db.NewFolder(), masterXml = Path.Combine(folder, "master.xml");
            // HO and BR2 share one pattern of LocSec flags and S1 has the other. S1 is also the
            // head office's ActiveSecId.
            Db.CreateAtSnapshot(folder, "HODB0001", "INSERT INTO LocSec VALUES ('HO', 'HEAD OFFICE', 1, 0, 'HO')", "INSERT INTO LocSec VALUES ('BR2', 'BRANCH 2', 1, 0, 'HO')",
                "INSERT INTO LocSec VALUES ('S1', 'SECTION 1', 0, 1, 'HO')",
                "INSERT INTO Company (CompanyID, CompanyName, ActivePhID, ActiveSecId, AisCustomerId, CompanyType, SoftwareId, SupportTeamId) VALUES ('COMP_HO', 'HO BANK', 'HO', 'S1', 'C9', 2, '#B', 3)");
            using (Ui ui = new Ui())
            using (DbProcess main = new DbProcess())
            {
                main.Show();
                SmartInstallWizard wizard = OpenFromMain(main, 2);
                Assert.Equal("A1", Ui.Get<TabControl>(wizard, "tabControl1").SelectedTab.Name);
                ui.On<DbConne>(dbConne => Ui.Connect(dbConne, folder, "HODB0001"));
                // When ExportXMLNew opens, it connects, has its file dialog answered with
                // masterXml, exports and closes.
                ui.On<ExportXMLNew>(export =>
                {
                    Ui.Click(export, "buttonConnect");
                    ui.OnFileDialog(masterXml);
                    Ui.Click(export, "buttonBrowse");
                    Ui.Click(export, "buttonExport");
                    export.Close();
                });
                Ui.Click(wizard, "buttonCreateNewMasterXML");
                Assert.Equal("Master XML File created", ui.Messages[0]);
                Ui.Click(wizard, "buttonNext");
                Assert.True(Ui.Get<CheckBox>(wizard, "checkBoxCreateNewMasterXML").Checked);

                CreateDatabases(ui, wizard, folder, "BRDB0002");
                Ui.Click(wizard, "buttonNext");
                Ui.Click(wizard, "buttonNext");

                // The file dialog answers with the XML written earlier, and the fields below are
                // filled from it.
                ui.OnFileDialog(masterXml);
                Ui.Click(wizard, "buttonNewCoXMLFile");
                Assert.Equal(masterXml, Ui.Get<TextBox>(wizard, "textBoxNewCoMastXMLFile").Text);
                // The values match the exported Company row: ActiveSecId S1, AisCustomerId C9,
                // CompanyType 2 and SupportTeamId 3. Here the support team comes back as a string,
                // while the company type is an int.
                Assert.Equal("S1", Ui.Get<ComboBox>(wizard, "comboBoxA3SecID").SelectedValue);
                Assert.Equal("C9", Ui.Get<TextBox>(wizard, "textBoxCustomerID").Text);
                Assert.Equal(2, Ui.Get<ComboBox>(wizard, "cmbCompanyType").SelectedValue);
                Assert.Equal("3", Ui.Get<ComboBox>(wizard, "cmbSupportTeamId").SelectedValue);
                ComboBox location = Ui.Get<ComboBox>(wizard, "comboBoxA3LocID");
                // The location list offers two entries, and BR2 is chosen from them.
                Assert.Equal(2, location.Items.Count);
                location.SelectedValue = "BR2";
                Ui.Type(wizard, "textBoxCompanyName", "BRANCH BANK");
                Ui.Click(wizard, "buttonNext");
                Ui.Click(wizard, "buttonNext");
                AssertFinished(wizard);
            }

            // CompanyID is built from the chosen location: "COMP_" plus BR2.
            Assert.Equal("COMP_BR2 BR2 S1 C9 2 3", Db.Rows(folder, "BRDB0002", "SELECT CompanyID, ActivePhID, ActiveSecId, AisCustomerId, CompanyType, SupportTeamId FROM Company"));
            Assert.Equal("BR2 BRANCH 2; HO HEAD OFFICE; S1 SECTION 1", Db.Rows(folder, "BRDB0002", "SELECT LocSecId, Name FROM LocSec ORDER BY LocSecId"));
            Assert.Equal("admin BR2 S1", Db.Rows(folder, "BRDB0002", "SELECT UserName, HomeLocID, HomeSecID FROM AppUser"));
            // Unlike the mode 1 run with checkBoxInstallFromBegining ticked, no accounts are made
            // here.
            Assert.Equal(0L, Db.Scalar(folder, "BRDB0002", "SELECT COUNT(*) FROM AcMast"));
        }

        [Fact]
        public void UpgradeConnectsFirstAndKeepsTheHomeLocation()
        {
            string folder = Db.NewFolder();
            Db.CreateAtSnapshot(folder, "WEBDB001", "INSERT INTO Company (CompanyID, ActivePhID) VALUES ('COMP_BR1', 'BR1')",
                "INSERT INTO AppUser (AppUserId, UserName, HomeLocID, HomeSecID) VALUES ('#ADMIN', 'admin', 'BR1', '')");
            using (Ui ui = new Ui())
            using (DbProcess main = new DbProcess())
            {
                main.Show();
                SmartInstallWizard wizard = OpenFromMain(main, 7);
                Ui.Type(wizard, "txtServerName", folder);
                Ui.Type(wizard, "txtNewDBName", "WEBDB001");
                Ui.Type(wizard, "txtDBUserName", "sa");
                Ui.Type(wizard, "txtDBPassword", "sa");
                // With DbConne cancelled, Next must leave the wizard on page A2.
                ui.On<DbConne>(dbConne => Ui.Click(dbConne, "buttonCancel"));
                Ui.Click(wizard, "buttonNext");
                Assert.Equal("A2", Ui.Get<TabControl>(wizard, "tabControl1").SelectedTab.Name);

                ui.On<DbConne>(dbConne => Ui.Connect(dbConne, folder, "WEBDB001"));
                Ui.Click(wizard, "buttonNext");
                Ui.Click(wizard, "buttonNext");
                // Once connected, two Next presses reach A5.
                Assert.Equal("A5", Ui.Get<TabControl>(wizard, "tabControl1").SelectedTab.Name);
                Ui.Get<CheckBox>(wizard, "checkBoxUpCommonAc").Checked = true;
                Ui.Click(wizard, "buttonNext");
                AssertFinished(wizard);
            }

            // The admin user keeps home location BR1 and its empty HomeSecID.
            Assert.Equal("admin BR1 ", Db.Rows(folder, "WEBDB001", "SELECT UserName, HomeLocID, HomeSecID FROM AppUser"));
            Assert.Equal(3L, Db.Scalar(folder, "WEBDB001", "SELECT COUNT(*) FROM MenuItem"));
            // The accounts are placed at BR1, the ActivePhID of the seeded Company row.
            Assert.Equal("#BANK BR1 BR1; #CASH BR1 BR1; #LOAN BR1 BR1; #PL BR1 BR1; #SHARE BR1 BR1",
                Db.Rows(folder, "WEBDB001", "SELECT AcMastID, LocId, PhId FROM AcMast ORDER BY AcMastID"));
        }

        /// <summary>Sets each field, presses the button and checks the message; the page stays.</summary>
        private static void AssertRefusals(Ui ui, SmartInstallWizard wizard, string button, string page, string[][] refusals)
        {
            foreach (string[] refusal in refusals)
            {
                // Each row holds field and text pairs, then the expected message last. A 5-item
                // row types at i = 0 and i = 2 and stops at i = 4, where 4 + 2 < 5 fails. Fields
                // are never reset, so each row builds on the values left by the rows before it.
                for (int i = 0; i + 2 < refusal.Length; i += 2)
                    Ui.Type(wizard, refusal[i], refusal[i + 1]);
                Ui.Click(wizard, button);
                Assert.Equal(refusal[refusal.Length - 1], ui.Messages[ui.Messages.Count - 1]);
                Assert.Equal(page, Ui.Get<TabControl>(wizard, "tabControl1").SelectedTab.Name);
            }
        }

        [Fact]
        public void StepsTwoThreeAndFourRefuse()
        {
            // The two snap paths come from DbProcessUIHelper and are later given in wrong forms.
            string folder = Db.NewFolder(), snaps = DbProcessUIHelper.getDBSnapFilePath(), imageSnaps = DbProcessUIHelper.getImageDBSnapFilePath();
            using (Ui ui = new Ui())
            {
                using (SmartInstallWizard wizard = new SmartInstallWizard())
                {
                    wizard.dbProcessType = 1;
                    wizard.Show();
                    // The name length must be 8 to 15: "BANK01" (6) and "BANKDATABASE0001" (16)
                    // are refused, and "BANKDB01" (8) moves on to the next missing field.
                    AssertRefusals(ui, wizard, "buttonCreateNewDB", "A2", new[]
                    {
                        new[] { "txtServerName", "", "Enter Server Name" },
                        new[] { "txtServerName", folder, "Enter New Database Name" },
                        new[] { "txtNewDBName", "BANK01", "Database Name should be in 8 to 15 digit" },
                        new[] { "txtNewDBName", "BANKDATABASE0001", "Database Name should be in 8 to 15 digit" },
                        new[] { "txtNewDBName", "BANKDB01", "Enter DataBase User Name" },
                        new[] { "txtDBUserName", "sa", "Enter DataBase User Password" },
                        new[] { "txtDBPassword", "sa", "Select New Database File Location" },
                    });
                    // None of the refusals created the database file.
                    Assert.False(File.Exists(Path.Combine(folder, "BANKDB01.db")));
                    Ui.Type(wizard, "txtNewDBLocation", folder);
                    Ui.Click(wizard, "buttonCreateNewDB");
                    // BANKDB01_P is also made by the create step, but it is not the database that
                    // was asked for, so the test is refused and user creation stays disabled.
                    ui.On<DbConne>(dbConne => Ui.Connect(dbConne, folder, "BANKDB01_P"));
                    Ui.Click(wizard, "buttonTestConnection");
                    Assert.Equal("Wrong connection,Created database and connected database is not same,Reconnect it", ui.Messages[ui.Messages.Count - 1]);
                    Assert.False(Ui.Get<Button>(wizard, "buttonCreateUser").Enabled);
                    ui.On<DbConne>(dbConne => Ui.Connect(dbConne, folder, "BANKDB01"));
                    Ui.Click(wizard, "buttonTestConnection");
                    Ui.Click(wizard, "buttonCreateUser");
                    Ui.Click(wizard, "buttonNext");

                    // A trailing backslash makes the database snap path invalid. Giving the
                    // database snap path as the image snap path is also refused.
                    AssertRefusals(ui, wizard, "buttonNext", "A3", new[]
                    {
                        new[] { "txtDBSnapFile", "", "Select Database Snap File Path" },
                        new[] { "txtDBSnapFile", snaps + "\\", "Selected DataBase Snap Path is not valid" },
                        new[] { "txtDBSnapFile", snaps, "textBoxImageSnapFile", "", "Select Image DataBase Snap File Path" },
                        new[] { "textBoxImageSnapFile", snaps, "Selected Image DataBase Snap Path is not valid" },
                    });
                    // BANKDB01 still has no tables after the refused presses.
                    Assert.Equal(0L, Db.Scalar(folder, "BANKDB01", "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES"));
                    Ui.Type(wizard, "textBoxImageSnapFile", imageSnaps);
                    Ui.Click(wizard, "buttonNext");

                    // cmbCompanyType is set to 3 first. The third row then gives it an empty
                    // entry, which draws "Select Customer Type".
                    Ui.Get<ComboBox>(wizard, "cmbCompanyType").SelectedValue = 3;
                    AssertRefusals(ui, wizard, "buttonNext", "A4", new[]
                    {
                        new[] { "textBoxCompanyName", "", "Enter Company Name" },
                        new[] { "textBoxCompanyName", "MY BANK", "Enter Customer ID" },
                        new[] { "textBoxCustomerID", "C1", "cmbCompanyType", "", "Select Customer Type" },
                    });
                    // None of the refusals wrote a Company row.
                    Assert.Equal(0L, Db.Scalar(folder, "BANKDB01", "SELECT COUNT(*) FROM Company"));
                }

                // A database that stands already is not made again: the wizard stops on its status page.
                using (SmartInstallWizard wizard = new SmartInstallWizard())
                {
                    wizard.dbProcessType = 1;
                    wizard.Show();
                    Ui.Type(wizard, "txtServerName", folder);
                    Ui.Type(wizard, "txtNewDBName", "BANKDB01");
                    Ui.Type(wizard, "txtDBUserName", "sa");
                    Ui.Type(wizard, "txtDBPassword", "sa");
                    Ui.Type(wizard, "txtNewDBLocation", folder);
                    Ui.Click(wizard, "buttonCreateNewDB");
                    // The log box must mention that the database already exists.
                    Assert.Equal("New Blank DataBase Creation Failed", Ui.Get<Label>(wizard, "labelStatusMsg").Text);
                    Assert.Contains("already exists", Ui.Get<TextBox>(wizard, "txtLogFile").Text);
                    Assert.False(Ui.Get<Button>(wizard, "buttonNext").Enabled);
                }
            }
        }
    }
}
