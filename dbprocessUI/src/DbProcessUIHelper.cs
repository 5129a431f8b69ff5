using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessRules;
using Common;
using DataAccess;

namespace dbprocessUI
{
    /// <summary>
    /// Database work of the wizards. A snapshot folder holds dbsnap.xml: a DbSnap row with the
    /// snapshot's Version and one Columns row per column, in the shape of
    /// INFORMATION_SCHEMA.COLUMNS.
    /// </summary>
    public class DbProcessUIHelper
    {
        /// <summary>
        /// The program's folder, where its shipped data lies: the folder of the application domain,
        /// which is Application.StartupPath for the program and the test folder for its tests.
        /// </summary>
        public static string getAppStartupPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }

        public static string getDBSnapFilePath()
        {
            return getAppStartupPath() + "\\dbsnaps";
        }

        public static string getImageDBSnapFilePath()
        {
            return getAppStartupPath() + "\\dbsnaps_P";
        }

        /// <summary>
        /// The snapshot's 8-character version, the first 8 characters of the DbVerScript files it
        /// goes with.
        /// </summary>
        public static string getDBSnapVersionName()
        {
            return xmlToDataSet(getDBSnapFilePath() + "\\dbsnap.xml").Tables["DbSnap"].Rows[0]["Version"].ToString();
        }

        public static bool compareAndSyncDbSnap(string server, string dataBaseName, string user, string password, ref string errorMsg)
        {
            return syncDbSnap(getDBSnapFilePath(), server, dataBaseName, user, password, ref errorMsg);
        }

        public static bool compareAndSyncImageDbSnap(string server, string dataBaseName, string user, string password, ref string errorMsg)
        {
            return syncDbSnap(getImageDBSnapFilePath(), server, dataBaseName, user, password, ref errorMsg);
        }

        /// <summary>
        /// Creates the snapshot's missing tables and adds its missing columns.
        /// </summary>
        private static bool syncDbSnap(string snapFolder, string server, string dataBaseName, string user, string password, ref string errorMsg)
        {
            DataBase db = new DataBase();
            try
            {
                DataTable snap = xmlToDataSet(snapFolder + "\\dbsnap.xml").Tables["Columns"];
                using (IDbConnection conn = db.GetConnection(DataBase.BuildConnectionString(server, dataBaseName, user, password)))
                {
                    HashSet<string> tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase), columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    foreach (DataRow row in db.ExecuteDataset(conn, CommandType.Text, "SELECT TABLE_NAME, COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS").Tables[0].Rows)
                    {
                        tables.Add(row["TABLE_NAME"].ToString());
                        columns.Add(row["TABLE_NAME"] + "." + row["COLUMN_NAME"]);
                    }
                    Dictionary<string, List<string>> newTables = new Dictionary<string, List<string>>();
                    foreach (DataRow row in snap.Rows)
                    {
                        string table = row["TABLE_NAME"].ToString(), column = "[" + row["COLUMN_NAME"] + "] " + columnType(row);
                        if (!tables.Contains(table))
                        {
                            if (!newTables.ContainsKey(table))
                                newTables[table] = new List<string>();
                            newTables[table].Add(column + (row["IS_NULLABLE"].ToString() == "NO" ? " NOT NULL" : " NULL"));
                        }
                        else if (!columns.Contains(table + "." + row["COLUMN_NAME"]))
                            db.ExecuteNonQuery(conn, CommandType.Text, "ALTER TABLE [" + table + "] ADD " + column + " NULL");
                    }
                    foreach (KeyValuePair<string, List<string>> table in newTables)
                        db.ExecuteNonQuery(conn, CommandType.Text, "CREATE TABLE [" + table.Key + "] (" + string.Join(", ", table.Value.ToArray()) + ")");
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
        }

        private static string columnType(DataRow row)
        {
            string type = row["DATA_TYPE"].ToString(), length = row["CHARACTER_MAXIMUM_LENGTH"].ToString();
            if (type == "decimal" || type == "numeric")
                return type + "(" + row["NUMERIC_PRECISION"] + "," + row["NUMERIC_SCALE"] + ")";
            return length == string.Empty ? type : type + "(" + (length == "-1" ? "MAX" : length) + ")";
        }

        /// <summary>
        /// Writes the database's tables and columns as a snapshot, in the shipped snapshot's format
        /// and version, to DbSnapScript\&lt;db&gt;.
        /// </summary>
        public bool createDbSnap(string server, string user, string password, string dataBaseName)
        {
            DataBase db = new DataBase();
            DataSet snap = xmlToDataSet(getDBSnapFilePath() + "\\dbsnap.xml");
            snap.Tables["Columns"].Clear();
            using (IDbConnection conn = db.GetConnection(DataBase.BuildConnectionString(server, dataBaseName, user, password)))
            {
                foreach (DataRow row in db.ExecuteDataset(conn, CommandType.Text, "SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, IS_NULLABLE FROM INFORMATION_SCHEMA.COLUMNS ORDER BY TABLE_NAME, ORDINAL_POSITION").Tables[0].Rows)
                    snap.Tables["Columns"].ImportRow(row);
            }
            string folder = getAppStartupPath() + "\\DbSnapScript\\" + dataBaseName;
            Directory.CreateDirectory(folder);
            snap.WriteXml(folder + "\\dbsnap.xml", XmlWriteMode.WriteSchema);
            return true;
        }

        /// <summary>
        /// CREATE DATABASE on master, with its files in the folder.
        /// </summary>
        public static bool createMSSQLDatabase(string server, string dataBaseName, string user, string password, bool integratedSecurity, string folder, ref string errorMsg)
        {
            DataBase db = new DataBase();
            string file = (folder + "\\" + dataBaseName).Replace("'", "''"), name = dataBaseName.Replace("]", "]]");
            try
            {
                using (IDbConnection conn = db.GetConnection(DataBase.BuildConnectionString(server, "master", user, password) + (integratedSecurity ? ";Integrated Security=True" : string.Empty)))
                {
                    db.ExecuteNonQuery(conn, CommandType.Text, "CREATE DATABASE [" + name + "] ON PRIMARY (NAME = N'" + name.Replace("'", "''") + "', FILENAME = N'" + file + ".mdf') LOG ON (NAME = N'" + name.Replace("'", "''") + "_log', FILENAME = N'" + file + "_log.ldf')");
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The application's login and its db_owner user in the active database; name and
        /// password come from the AppDbUser and AppDbPassword settings. A login that stands
        /// already from another database is kept.
        /// </summary>
        public static bool createOgleUser(ref string errorMsg)
        {
            DataBase db = new DataBase();
            string user = ConfigurationManager.AppSettings["AppDbUser"].Replace("]", "]]");
            string password = ConfigurationManager.AppSettings["AppDbPassword"].Replace("'", "''");
            try
            {
                using (IDbConnection conn = db.GetConnection())
                {
                    try
                    {
                        db.ExecuteNonQuery(conn, CommandType.Text, "CREATE LOGIN [" + user + "] WITH PASSWORD = '" + password + "'");
                    }
                    catch (Exception ex)
                    {
                        errorMsg = ex.Message + Environment.NewLine;
                    }
                    db.ExecuteNonQuery(conn, CommandType.Text, "CREATE USER [" + user + "] FOR LOGIN [" + user + "]");
                    db.ExecuteNonQuery(conn, CommandType.Text, "ALTER ROLE db_owner ADD MEMBER [" + user + "]");
                }
                errorMsg = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                errorMsg += ex.Message;
                return false;
            }
        }

        /// <summary>
        /// BACKUP DATABASE to &lt;folder&gt;\&lt;fileName&gt;.bak.
        /// </summary>
        public static bool backupDataBase(string folder, string dataBaseName, ref string errorMsg, string fileName)
        {
            DataBase db = new DataBase();
            try
            {
                using (IDbConnection conn = db.GetConnection())
                {
                    db.ExecuteNonQuery(conn, CommandType.Text, "BACKUP DATABASE [" + dataBaseName.Replace("]", "]]") + "] TO DISK = N'" + (folder + "\\" + fileName + ".bak").Replace("'", "''") + "' WITH INIT");
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
        }

        public static DataSet xmlToDataSet(string path)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            return ds;
        }

        public static void setDirectories(string path)
        {
            Directory.SetCurrentDirectory(path);
        }

        /// <summary>
        /// Imports the shipped built-in XML (menu items and the admin user) into the active
        /// database. The admin user is for a new database: one that has users, as on an upgrade,
        /// keeps them.
        /// </summary>
        public static bool updateInBuiltXML(Form owner)
        {
            string errorMsg = string.Empty;
            DataSet inBuilt = xmlToDataSet(getAppStartupPath() + "\\InBuiltXML\\InBuiltXML.xml");
            DataBase db = new DataBase();
            using (IDbConnection conn = db.GetConnection())
                if (Convert.ToInt32(db.ExecuteScalar(conn, CommandType.Text, "SELECT COUNT(*) FROM AppUser")) > 0)
                    inBuilt.Tables.Remove("AppUser");
            return new DbProcessDataHelper().importAnyMasterDataSet(inBuilt, ref errorMsg);
        }

        /// <summary>
        /// "0" protects the exe config's connectionStrings; any other value unprotects them. The
        /// config is written beside itself first, so a failure (Mono cannot save a protected
        /// section) is shown and leaves the config as it was.
        /// </summary>
        public static void encryptDecryptConfig(string mode)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string written = config.FilePath + ".new";
            try
            {
                ConfigurationSection section = config.ConnectionStrings;
                if (mode == "0")
                    section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
                else
                    section.SectionInformation.UnprotectSection();
                config.SaveAs(written, ConfigurationSaveMode.Modified);
                File.Copy(written, config.FilePath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The connection strings could not be protected: " + ex.Message);
            }
            finally
            {
                File.Delete(written);
            }
        }
    }
}
