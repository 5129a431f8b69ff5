using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalriTix.Tests
{
    public class StartTests
    {
        internal static void RunMain(params string[] args)
        {
            // Main takes one string[] parameter, so the array is wrapped in an object[] to pass it
            // whole instead of as separate arguments.
            typeof(RalriTix.Form1).GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { args });
        }

        /// <summary>Runs Main and closes the window it opens; returns that window's type and title.</summary>
        private static string Open(Ui ui, params string[] args)
        {
            // Stays null when no window opens, which the failing-database case relies on.
            string opened = null;
            ui.On<Form>(form =>
            {
                opened = form.GetType().Name + ": " + form.Text;
                if (form is dbprocessUI.SmartInstallWizard)
                    opened += " mode " + ((dbprocessUI.SmartInstallWizard)form).dbProcessType;
                form.Close();
            });
            RunMain(args);
            return opened;
        }

        [Fact]
        public void NoArgumentOpensTheMainWindow()
        {
            using (Ui ui = new Ui())
                Assert.Equal("DbProcess: DataBase Process", Open(ui));
        }

        [Fact]
        public void EachSwitchOpensItsWindowWithTheConnectionActive()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "standin-data");
            Directory.CreateDirectory(folder);
            Db.Create(folder, "BANKDB01", "CREATE TABLE Company (CompanyID varchar(50), ActivePhID varchar(20))",
                "INSERT INTO Company VALUES ('COMP_BR1', 'BR1')");
            Dictionary<string, string> windows = new Dictionary<string, string>
            {
                { "/ES", "ExportSubAc: ExportSubAc" }, { "/MS", "ExportShareMember: ExportShareMember" },
                { "/MIS", "ImageExportImport: ImageExportImport" }, { "/EI", "ImportSubAc: ImportSubAc" },
                { "/EIS", "ImportSubAc: ImportSubAc - MIRROR1" }, { "/SI", "ImageSend: ImageSend" },
                { "/RI", "ImageReceive: ImageReceive" }, { "/S", "DataSendNew: DataSendNew - MIRROR1" },
                { "/R", "DataReceiveNew: DataReceiveNew" }, { "/XE", "ExportXMLNew: Export Master XML" },
                { "/XI", "ImportXML: ImportXML" }, { "/I", "DeployDB: DeployDB" },
                { "/W", "SmartDBUpWizard: DataBase Installation... mode 7" }, { "/FT", "FileTransferFTP: FileTransferFTP" },
            };
            using (Ui ui = new Ui())
            {
                foreach (KeyValuePair<string, string> window in windows)
                {
                    // Cleared before each run so the next assertion shows that this run read BR1
                    // from the Company table, not an earlier run.
                    Common.Settings.companyInfo.ActivePHID = string.Empty;
                    // The fifth argument, MIRROR1, shows up as a title suffix only for /EIS and
                    // /S.
                    Assert.Equal(window.Value, Open(ui, window.Key, "StandIn", "SqlStandIn", "SQL", "MIRROR1"));
                    Assert.Equal("BR1", Common.Settings.companyInfo.ActivePHID);
                    Assert.Equal("BANKDB01", Common.DBConnectionInfo.Instance.dataBaseName);
                }
                // Without the fifth argument, the /S window's title has no suffix.
                Assert.Equal("DataSendNew: DataSendNew", Open(ui, "/S", "StandIn", "SqlStandIn", "SQL"));
                // /D, /U and /X are given no connection arguments.
                Assert.Equal("DbProcess: DataBase Process", Open(ui, "/D"));
                Assert.Equal("FormToAdvUser: FormToAdvUser", Open(ui, "/U"));
                Assert.Equal("XmlToDb: XmlToDb", Open(ui, "/X"));

                // A key whose database can't be opened: the message shows and no window opens.
                File.Delete(Path.Combine(folder, "BANKDB01.db"));
                // With the database file deleted, /SI opens no window and Ui keeps the single
                // message box text.
                Assert.Null(Open(ui, "/SI", "StandIn", "SqlStandIn", "SQL"));
                Assert.Contains("Cannot open database \"BANKDB01\"", Assert.Single(ui.Messages));
            }
        }
    }
}
