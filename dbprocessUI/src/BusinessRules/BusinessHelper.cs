using System;
using System.Collections.Generic;
using System.Data;
using System.Net.NetworkInformation;
using Common;
using DataAccess;

namespace BusinessRules
{
    public class BusinessHelper
    {
        /// <summary>
        /// Reads the Company row whose ActivePhID is phid (the first row when phid is empty) into
        /// Settings.companyInfo. When the database can't be read, the company info stays as it was.
        /// </summary>
        public static void setCompanyInfo(string phid)
        {
            DataBase db = new DataBase();
            try
            {
                using (IDbConnection conn = db.GetConnection())
                {
                    DataTable company = string.IsNullOrEmpty(phid)
                        ? db.ExecuteDataset(conn, CommandType.Text, "SELECT ActivePhID FROM Company").Tables[0]
                        : db.ExecuteDataset(conn, CommandType.Text, "SELECT ActivePhID FROM Company WHERE ActivePhID = @phid", db.CreateParameter("@phid", phid)).Tables[0];
                    if (company.Rows.Count > 0)
                        Settings.companyInfo.ActivePHID = company.Rows[0]["ActivePhID"].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        public static DateTime getEntryDt()
        {
            return (DateTime)new DataBase().GetEntrydt();
        }

        /// <summary>
        /// The last backup time of the database from the server's backup history, "" when none.
        /// </summary>
        public static string getLastBackUpDate(string dataBaseName)
        {
            DataBase db = new DataBase();
            using (IDbConnection conn = db.GetConnection())
            {
                object last = db.ExecuteScalar(conn, CommandType.Text, "SELECT MAX(backup_finish_date) FROM msdb.dbo.backupset WHERE database_name = @db", db.CreateParameter("@db", dataBaseName));
                return last == null || last == DBNull.Value ? string.Empty : last.ToString();
            }
        }

        public static int executeAnyNonQuerySqlCommandString(string sql)
        {
            DataBase db = new DataBase();
            using (IDbConnection conn = db.GetConnection())
            {
                return db.ExecuteNonQuery(conn, CommandType.Text, sql);
            }
        }

        /// <summary>
        /// Adds one row with the column defaults; the transaction number goes to TNo.
        /// </summary>
        public static void CreateBlank(DataSet ds, string table, string tranNo)
        {
            DataRow row = ds.Tables[table].NewRow();
            if (row.Table.Columns.Contains("TNo"))
                row["TNo"] = tranNo;
            ds.Tables[table].Rows.Add(row);
        }

        public static string getTranNumber()
        {
            return TranDB.getTranNo();
        }

        /// <summary>
        /// This machine's MAC addresses, comma-separated.
        /// </summary>
        public static string GetMAC_AddressListByHostName(string hostName)
        {
            List<string> addresses = new List<string>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                string address = nic.GetPhysicalAddress().ToString();
                if (address.Length > 0 && !addresses.Contains(address))
                    addresses.Add(address);
            }
            return string.Join(",", addresses.ToArray());
        }

        /// <summary>
        /// Each table's primary key is its &lt;table&gt;Id column, where it has one.
        /// </summary>
        public static void SetPrimaryId(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
                if (table.Columns.Contains(table.TableName + "Id"))
                    table.PrimaryKey = new DataColumn[] { table.Columns[table.TableName + "Id"] };
        }

        /// <summary>
        /// Gives every row of the table without an id a new one.
        /// </summary>
        public static void FillLink(DataSet ds, string table, string idColumn)
        {
            foreach (DataRow row in ds.Tables[table].Rows)
                if (row[idColumn] == DBNull.Value || row[idColumn].ToString() == string.Empty)
                    row[idColumn] = Utility.GenerateId(table);
        }
    }
}
