/*
 * Helpers that create, fill and read databases kept as <name>.db files in a folder. Each is opened
 * as a StandInConnection with the folder as Data Source and the name as Initial Catalog. Every
 * call opens and disposes its own connection, so nothing stays open between calls. Rows turns a
 * query result into a single string, so tests can compare whole tables with one Assert.Equal.
 */
using System;
using System.Data;
using System.IO;
using dbprocessUI;
using SqlStandIn;
using Xunit;

namespace RalriTix.Tests
{
    /// <summary>Stand-in databases that the tests make and read.</summary>
    public static class Db
    {
        public static string NewFolder()
        {
            // The GUID in "N" format is 32 hex digits without hyphens, so each call gets a
            // distinct folder under the temp path.
            string folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static StandInConnection Open(string folder, string database)
        {
            StandInConnection conn = new StandInConnection();
            conn.ConnectionString = "Data Source=" + folder + ";Initial Catalog=" + database;
            conn.Open();
            return conn;
        }

        /// <summary>Creates the database and runs the statements in it.</summary>
        public static void Create(string folder, string database, params string[] statements)
        {
            // Removing any earlier file first means CREATE DATABASE starts from nothing.
            // File.Delete does nothing when the file is missing.
            File.Delete(Path.Combine(folder, database + ".db"));
            // The database itself is made by running CREATE DATABASE on the master database.
            Run(folder, "master", "CREATE DATABASE [" + database + "]");
            Run(folder, database, statements);
        }

        /// <summary>Creates the database, brings it up to the shipped snapshot and runs the statements in it.</summary>
        public static void CreateAtSnapshot(string folder, string database, params string[] statements)
        {
            Create(folder, database);
            string error = string.Empty;
            // compareAndSyncDbSnap reports its problem through the ref string, which becomes the
            // assertion message if the sync returns false.
            Assert.True(DbProcessUIHelper.compareAndSyncDbSnap(folder, database, "sa", "sa", ref error), error);
            Run(folder, database, statements);
        }

        public static void Run(string folder, string database, params string[] statements)
        {
            // Statements run in order on one connection. The first one that throws stops the rest,
            // and the using block still closes the connection.
            using (StandInConnection conn = Open(folder, database))
                foreach (string sql in statements)
                {
                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
        }

        public static DataTable Query(string folder, string database, string sql)
        {
            using (StandInConnection conn = Open(folder, database))
            {
                StandInDataAdapter adapter = new StandInDataAdapter();
                adapter.SelectCommand = conn.CreateCommand();
                adapter.SelectCommand.CommandText = sql;
                DataTable result = new DataTable();
                adapter.Fill(result);
                return result;
            }
        }

        public static object Scalar(string folder, string database, string sql)
        {
            using (StandInConnection conn = Open(folder, database))
            {
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                // ExecuteScalar returns the first column of the first row. The tests compare
                // COUNT(*) results with long values such as 5L.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The rows as text: values joined by spaces, dates as yyyy-MM-dd, rows by "; ".</summary>
        public static string Rows(string folder, string database, string sql)
        {
            DataTable table = Query(folder, database, sql);
            string[] rows = new string[table.Rows.Count];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = string.Join(" ", Array.ConvertAll(table.Rows[i].ItemArray, v => v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : v.ToString()));
            return string.Join("; ", rows);
        }
    }
}
