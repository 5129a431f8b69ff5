/*
 * Drives the data-split wizard against databases kept as .db files in a fresh temporary folder,
 * then reads the results back through Db. Seed builds acc at the shipped snapshot, with vouchers
 * from February to April 2014 placed around a 31 March 2014 split date. The first test walks all
 * four wizard pages from the main window. The second starts on page four with the earlier stages
 * marked done and the Narration table dropped. The third checks what page one and page four
 * refuse. The tests write connection settings into Common.DBConnectionInfo.Instance, a static
 * instance, before any window opens.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using dbprocessUI;
using Xunit;

namespace RalriTix.Tests
{
    public class DataSplitTests
    {
        /// <summary>A database at the shipped snapshot with two months of vouchers, a closed bill and a loan account.</summary>
        private static void Seed(string folder)
        {
            // #L1 and #L2 start with SplitFlag 1 and #SAV with 0. Only #L1 has a Loan row and a
            // closed bill (B1), while #L2 shares the open bill B2 with #SAV. The empty trigger
            // gives the trigger-removal step something to drop.
            Db.CreateAtSnapshot(folder, "acc",
                "INSERT INTO Company (CompanyID, ActivePhID, LocId, PhId) VALUES ('COMP_HO', 'HO', 'HO', 'HO')",
                "INSERT INTO SplitProcess VALUES ('#STEP1', 'Connected', 1)", "INSERT INTO SplitProcess VALUES ('#STEP2', 'Backup', 0)",
                "INSERT INTO AcMast (AcMastID, Account, Type, R, T, PartyMastId, AcOpenDt, BillMastId, SplitFlag) VALUES ('#L1', 'LOAN OF P1', 3, 0, 0, 'P1', '2013-04-01', 'B1', 1)",
                "INSERT INTO AcMast (AcMastID, Account, Type, R, T, PartyMastId, AcOpenDt, BillMastId, SplitFlag) VALUES ('#SAV', 'SAVINGS OF P2', 2, 0, 0, 'P2', '2013-05-01', 'B2', 0)",
                "INSERT INTO AcMast (AcMastID, Account, Type, R, T, PartyMastId, AcOpenDt, BillMastId, SplitFlag) VALUES ('#L2', 'LOAN OF P2', 3, 0, 0, 'P2', '2013-05-01', 'B2', 1)",
                "INSERT INTO Loan VALUES ('LN1', '#L1', 0, 0)",
                "INSERT INTO PartyExtra (PartyExtraId, PartyMastId, IsBorrower) VALUES ('PE1', 'P1', 0)",
                "INSERT INTO PartyExtra (PartyExtraId, PartyMastId, IsBorrower) VALUES ('PE2', 'P2', 0)",
                "INSERT INTO BillMast (BillMastID, Dt, R, T, IsClosed) VALUES ('B1', '2014-01-15', 0, 0, 1)",
                "INSERT INTO BillMast (BillMastID, Dt, R, T, IsClosed) VALUES ('B2', '2014-01-15', 0, 0, 0)",
                "CREATE TRIGGER VOUCHER_TRIGGER_IUD AFTER DELETE ON Voucher BEGIN SELECT 1; END");
            // Each string holds the first eight Voucher values: id, date, account, head,
            // sub-account, Dr, Cr and VoMast id. The insert appends location, phase, section and
            // the two zero columns. V3 has no head or sub-account, and V4 is the only voucher
            // dated after the split date.
            string[] vouchers =
            {
                "'V1', '2014-02-10', '#CASH', '#CASH', '#L1', 100, 0, 'VM1'", "'V2', '2014-02-20', '#CASH', '#CASH', '#L1', 0, 40, 'VM2'",
                "'V3', '2014-03-05', '#PL', NULL, NULL, 0, 25, 'VM3'", "'V4', '2014-04-10', '#CASH', '#CASH', '#L1', 70, 0, 'VM4'",
                "'V5', '2014-03-10', '#CASH', '#CASH', '#SAV', 30, 0, 'VM5'",
            };
            // voucher.Split(',')[7] picks the VoMast id, for example " 'VM1'" from V1, so every
            // Voucher row gets a matching VoMast row. This only works while no value contains a
            // comma.
            foreach (string voucher in vouchers)
                Db.Run(folder, "acc", "INSERT INTO Voucher (VoucherId, Dt, AcMastId, AcHeadId, AcSubId, Dr, Cr, VoMastId, LocId, PhId, SecId, R, T) VALUES (" + voucher + ", 'HO', 'HO', 'S1', 0, 0)",
                    "INSERT INTO VoMast (VoMastID, Amount) VALUES (" + voucher.Split(',')[7] + ", 1)");
            // D1 and T1 hang off V1/VM1, which gets summarised. D4 and T5 hang off V4 and VM5,
            // which stay. Which rows survive therefore shows what the cleanup removed.
            Db.Run(folder, "acc", "INSERT INTO VoLoanDet VALUES ('D1', 'V1', 100)", "INSERT INTO VoLoanDet VALUES ('D4', 'V4', 70)",
                "INSERT INTO VoTDSDet VALUES ('T1', 'VM1', 5)", "INSERT INTO VoTDSDet VALUES ('T5', 'VM5', 3)");
        }

        [Fact]
        public void SplitRunsEveryStepFromTheMainWindow()
        {
            string folder = Db.NewFolder(), backups = Path.Combine(folder, "backup");
            Directory.CreateDirectory(backups);
            Seed(folder);
            // With the database name cleared, the main window has no database until DbConne is
            // connected to acc in the seeded folder.
            Common.DBConnectionInfo.Instance.dataBaseName = string.Empty;
            using (Ui ui = new Ui())
            using (DbProcess main = new DbProcess())
            {
                ui.On<DbConne>(dbConne => Ui.Connect(dbConne, folder, "acc"));
                main.Show();
                Ui.Click((Button)main.Controls.Find("buttonDataSplit", true)[0]);
                DataSplitWizard wizard = null;
                // form as DataSplitWizard ?? wizard keeps the last wizard found. If none is open,
                // wizard stays null and the next line throws.
                foreach (Form form in Application.OpenForms)
                    wizard = form as DataSplitWizard ?? wizard;
                // The two check boxes mirror the seeded SplitProcess rows, where #STEP1 has
                // IsProcessed 1 and #STEP2 has 0.
                Assert.True(Ui.Get<CheckBox>(wizard, "checkBoxStep1").Checked);
                Assert.False(Ui.Get<CheckBox>(wizard, "checkBoxStep2").Checked);

                ui.On<DbConne>(dbConne => Ui.Connect(dbConne, folder, "acc"));
                Ui.Click(wizard, "buttonChangeDB");
                Assert.Equal("acc", Ui.Get<TextBox>(wizard, "txtDataBase").Text);
                // The new database name is derived from the current name and the split year: "acc"
                // and 2014 give "acc_2014".
                Ui.Get<DateTimePicker>(wizard, "dtpSplitDt").Value = new DateTime(2014, 3, 31);
                Assert.Equal("acc_2014", Ui.Get<TextBox>(wizard, "textBoxNewDB").Text);
                Ui.Click(wizard, "buttonNext");

                Ui.Type(wizard, "txtBackUpFolder", backups);
                Ui.Click(wizard, "cmdBackup");
                string backup = Ui.Get<TextBox>(wizard, "textBoxBkFilePath").Text;
                // The backup file must be named acc, then 6 to 8 digits, an underscore, 3 to 6
                // digits and .bak.
                Assert.Matches(@"\\acc\d{6,8}_\d{3,6}\.bak$", backup);
                // The text box shows the path with backslashes. Turning them into '/' lets
                // File.Exists find the file where '/' is the directory separator.
                Assert.True(File.Exists(backup.Replace('\\', '/')));
                Assert.NotEqual(string.Empty, Ui.Get<TextBox>(wizard, "txtFullBkup").Text);
                Ui.Click(wizard, "buttonNext");

                Ui.Type(wizard, "txtRestoreFilePath", folder);
                Ui.Click(wizard, "buttonRestore");
                // The restore writes the new database next to acc as acc_2014.db.
                Assert.True(File.Exists(Path.Combine(folder, "acc_2014.db")));
                Ui.Click(wizard, "buttonNext");

                Ui.Click(wizard, "cmdStep4Process");
                // Step four must finish with no messages at all and with all six sub-step boxes
                // ticked.
                Assert.Empty(ui.Messages);
                Assert.Equal("Database Cleanup process is Completed", Ui.Get<Label>(wizard, "labelMsg").Text);
                foreach (string step in new[] { "checkBoxRemoveVoucherTrigger", "chkBoxUpdateBorrowerFlag", "checkBoxUpdateSplitFlagAcMast",
                    "checkBoxUpdateSplitFlagVoucher", "checkBoxInsertSummaryVoucher", "checkBoxCleanUpTable" })
                    Assert.True(Ui.Get<CheckBox>(wizard, step).Checked, step);

                Ui.Click(wizard, "buttonExit");
                Assert.True(wizard.IsDisposed);
            }

            // The two databases are linked both ways by the cut date: acc names acc_2014 as its
            // previous database, and acc_2014 names acc as its next one.
            Assert.Equal("2014-03-31 acc_2014", Db.Rows(folder, "acc", "SELECT PrevCutDt, PREVDBNAME FROM Company"));
            Assert.Equal("2014-03-31 acc", Db.Rows(folder, "acc_2014", "SELECT NEXTCUTDT, NEXTDBNAME FROM Company"));
            // acc_2014 keeps all five vouchers, including V4 from after the split date, while acc
            // is reduced to summaries below.
            Assert.Equal(5L, Db.Scalar(folder, "acc_2014", "SELECT COUNT(*) FROM Voucher"));
            Assert.Equal(0L, Db.Scalar(folder, "acc", "SELECT COUNT(*) FROM sqlite_master WHERE type = 'trigger'"));
            // P1 becomes a borrower with BorrowDt taken from #L1's AcOpenDt, 2013-04-01. P2 stays
            // 0 with no date, and Rows prints the empty date as a trailing space.
            Assert.Equal("P1 1 2013-04-01; P2 0 ", Db.Rows(folder, "acc", "SELECT PartyMastId, IsBorrower, BorrowDt FROM PartyExtra ORDER BY PartyMastId"));
            // #L2 loses its flag while #L1 keeps it. In the seed, #L1 differs from #L2 by its Loan
            // row and its closed bill.
            Assert.Equal("#L1 1; #L2 0; #SAV 0", Db.Rows(folder, "acc", "SELECT AcMastID, SplitFlag FROM AcMast ORDER BY AcMastID"));
            // Summaries are cut per month and account. February's V1 (Dr 100) and V2 (Cr 40) on
            // #CASH become SP1, dated 2014-02-28. March's V3 (Cr 25) on #PL becomes SP2, dated
            // 2014-03-31. V5 on #SAV (SplitFlag 0) and V4 from April are not summarised.
            Assert.Equal("SP1 2014-02-28 100 40 HO S1; SP2 2014-03-31 0 25 HO S1",
                Db.Rows(folder, "acc", "SELECT BillNo, Dt, TotDr, TotCr, LocID, SecID FROM BillMast WHERE Pfix = 'SP' ORDER BY BillNo"));
            // Amt is Dr plus Cr: 100 + 40 = 140 and 0 + 25 = 25. SP2's head prints empty because
            // V3's AcHeadId was NULL.
            Assert.Equal("SP1 #CASH #CASH 100 40 140; SP2 #PL  0 25 25",
                Db.Rows(folder, "acc", "SELECT b.BillNo, v.AcMastId, v.AcHeadId, v.Dr, v.Cr, v.Amt FROM Voucher v JOIN BillMast b ON b.BillMastID = v.BillMastId ORDER BY b.BillNo"));
            // Both summary vouchers carry the same EDt as their bill.
            Assert.Equal(2L, Db.Scalar(folder, "acc", "SELECT COUNT(*) FROM Voucher v JOIN BillMast b ON b.BillMastID = v.BillMastId WHERE v.EDt = b.Edt"));
            // Only V4 and V5 remain unbilled, still with SplitFlag 0. V1 to V3 are gone from acc.
            Assert.Equal("V4 0; V5 0", Db.Rows(folder, "acc", "SELECT VoucherId, SplitFlag FROM Voucher WHERE BillMastId IS NULL ORDER BY VoucherId"));
            // The detail rows of the removed vouchers go with them: D1 here and T1 below.
            Assert.Equal("D4", Db.Rows(folder, "acc", "SELECT VoLoanDetId FROM VoLoanDet"));
            Assert.Equal("T5", Db.Rows(folder, "acc", "SELECT VoTDSDetId FROM VoTDSDet"));
            // Five VoMast rows were seeded and four are expected after the split.
            Assert.Equal(4L, Db.Scalar(folder, "acc", "SELECT COUNT(*) FROM VoMast"));
        }

        [Fact]
        public void StepFourKeepsTheVouchersWhenTheSummaryFails()
        {
            string folder = Db.NewFolder();
            Seed(folder);
            // Steps 1 to 3 are done, and the database has no Narration table to take the summaries.
            Db.Run(folder, "acc", "UPDATE SplitProcess SET IsProcessed = 1", "INSERT INTO SplitProcess VALUES ('#STEP3', 'Restore', 1)", "DROP TABLE Narration");
            // The wizard is opened on its own here, so the connection settings are written
            // directly instead of through DbConne.
            Common.DBConnectionInfo.Instance.dataSourceName = folder;
            Common.DBConnectionInfo.Instance.dataBaseName = "acc";
            using (Ui ui = new Ui())
            using (DataSplitWizard wizard = new DataSplitWizard())
            {
                wizard.Show();
                Ui.Get<DateTimePicker>(wizard, "dtpSplitDt").Value = new DateTime(2014, 3, 31);
                // The test jumps straight to page A4 and leaves out Next.
                Ui.Get<TabControl>(wizard, "tabControlSplitWizard").SelectedTab = Ui.Get<TabPage>(wizard, "A4");
                Ui.Click(wizard, "cmdStep4Process");
                // Processing stops at the summary insert: the voucher flags are set, but the
                // summary and cleanup boxes stay clear and Next stays disabled.
                Assert.True(Ui.Get<CheckBox>(wizard, "checkBoxUpdateSplitFlagVoucher").Checked);
                Assert.False(Ui.Get<CheckBox>(wizard, "checkBoxInsertSummaryVoucher").Checked);
                Assert.False(Ui.Get<CheckBox>(wizard, "checkBoxCleanUpTable").Checked);
                Assert.False(Ui.Get<Button>(wizard, "buttonNext").Enabled);
            }
            // Because cleanup never ran, V1 to V3 remain with SplitFlag 1, unlike the first test
            // where they are removed.
            Assert.Equal("V1 1; V2 1; V3 1; V4 0; V5 0", Db.Rows(folder, "acc", "SELECT VoucherId, SplitFlag FROM Voucher WHERE BillMastId IS NULL ORDER BY VoucherId"));
            Assert.Equal("D1; D4", Db.Rows(folder, "acc", "SELECT VoLoanDetId FROM VoLoanDet ORDER BY VoLoanDetId"));
        }

        [Fact]
        public void StepOneAndStepFourRefuse()
        {
            string folder = Db.NewFolder();
            // The database holds only an empty SplitProcess table, so no step counts as processed.
            Db.Create(folder, "acc", "CREATE TABLE SplitProcess (SplitProcessId varchar(20), Description varchar(200), IsProcessed int)");
            Common.DBConnectionInfo.Instance.dataSourceName = folder;
            Common.DBConnectionInfo.Instance.dataBaseName = "acc";
            using (Ui ui = new Ui())
            using (DataSplitWizard wizard = new DataSplitWizard())
            {
                wizard.Show();
                TabControl pages = Ui.Get<TabControl>(wizard, "tabControlSplitWizard");
                DateTimePicker splitDate = Ui.Get<DateTimePicker>(wizard, "dtpSplitDt");
                // Each row gives server, database, user name, split date and the expected message.
                // The five field rows all draw the same message. In 2025, for example, a split
                // date of 2025-03-31 is refused with "Split Year should be Lesser then  2023".
                string[][] refusals =
                {
                    new[] { "", "acc", "sa", "2014-03-31", "Select DataBase AC dbname is invalid" },
                    new[] { folder, "", "sa", "2014-03-31", "Select DataBase AC dbname is invalid" },
                    new[] { folder, "acc", "", "2014-03-31", "Select DataBase AC dbname is invalid" },
                    new[] { folder, " AC ", "sa", "2014-03-31", "Select DataBase AC dbname is invalid" },
                    new[] { folder, "AcWeb", "sa", "2014-03-31", "Select DataBase AC dbname is invalid" },
                    new[] { folder, "acc", "sa", "2014-03-30", "Split Date should be Financial Year End Date" },
                    new[] { folder, "acc", "sa", DateTime.Today.Year + "-03-31", "Split Year should be Lesser then  " + (DateTime.Today.Year - 2) },
                };
                foreach (string[] refusal in refusals)
                {
                    Ui.Type(wizard, "txtServer", refusal[0]);
                    Ui.Type(wizard, "txtDataBase", refusal[1]);
                    Ui.Type(wizard, "txtUsername", refusal[2]);
                    splitDate.Value = DateTime.Parse(refusal[3]);
                    Ui.Click(wizard, "buttonNext");
                    // Each press must add the expected text as the latest entry and leave the
                    // wizard on page A1 with step one unticked.
                    Assert.Equal(refusal[4], ui.Messages[ui.Messages.Count - 1]);
                    Assert.Equal("A1", pages.SelectedTab.Name);
                    Assert.False(Ui.Get<CheckBox>(wizard, "checkBoxStep1").Checked);
                }
                // Each refused press adds exactly one message.
                Assert.Equal(refusals.Length, ui.Messages.Count);

                // The pages all show until Next is first pressed: Process on step 4 waits for steps 1 to 3.
                pages.SelectedTab = Ui.Get<TabPage>(wizard, "A4");
                Ui.Click(wizard, "cmdStep4Process");
                // Step four is refused before any of its sub-steps runs, so even the trigger
                // removal stays unticked.
                Assert.Equal("Process Previous Stage before doing this step", ui.Messages[ui.Messages.Count - 1]);
                Assert.False(Ui.Get<CheckBox>(wizard, "checkBoxRemoveVoucherTrigger").Checked);
            }
        }
    }
}
