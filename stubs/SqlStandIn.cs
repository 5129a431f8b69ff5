// SQL Server stand-in: SQL Server is a whole engine and cannot run here, so this plain ADO.NET
// provider stands in for it over SQLite (Mono.Data.Sqlite). "Data Source" is the folder that holds
// its databases (<name>.db; a relative folder counts from the program's folder); credentials are
// ignored. It accepts the T-SQL forms that the project sends, each rewritten in general, and no
// more: GETDATE, DATEADD/DATEDIFF with unit words, YEAR/MONTH, ISNULL, [names], db.dbo.table,
// UPDATE t ... FROM ... JOIN t ON ..., CREATE DATABASE, BACKUP DATABASE ... TO DISK,
// RESTORE FILELISTONLY, RESTORE DATABASE ... WITH MOVE, CREATE LOGIN/CREATE USER/ALTER ROLE
// (recorded in master.db), ALTER TABLE ... ALTER COLUMN (the declared type) and the
// INFORMATION_SCHEMA tables and columns. Backups are copies of the database file, recorded in
// msdb.db's backupset table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
    }

    public class StandInDataAdapter : DbDataAdapter
    {
    }

    /// <summary>An error as the server would raise it.</summary>
    public class StandInException : DbException
    {
        public StandInException(string message) : base(message) { }
    }

    public class StandInConnection : DbConnection
    {
        private string connectionString = string.Empty;
        internal SqliteConnection Inner;
        internal readonly HashSet<string> Attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public string Folder { get; private set; }
        public override string Database { get { return database; } }
        private string database = "master";

        /// <summary>
        /// SqlConnection rejects unknown keys and uses the credentials it is given. This stub reads
        /// only the server and database keys, so User ID, Password and an appended Integrated
        /// Security are ignored and any login succeeds.
        /// </summary>
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Value(builder, "Data Source", "Server", "Address") ?? ".");
                database = Value(builder, "Initial Catalog", "Database", null) ?? "master";
                if (database.Length == 0)
                    database = "master";
            }
        }

        private static string Value(DbConnectionStringBuilder builder, string key, string synonym, string other)
        {
            foreach (string name in new[] { key, synonym, other })
            {
                object value;
                if (name != null && builder.TryGetValue(name, out value))
                    return value.ToString();
            }
            return null;
        }

        internal string FileOf(string name)
        {
            return System.IO.Path.Combine(Folder, name + ".db");
        }

        public override string DataSource { get { return Folder; } }
        public override string ServerVersion { get { return "StandIn " + SqliteConnection.SQLiteVersion; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return StandInFactory.Instance; } }

        public override void Open()
        {
            bool system = IsSystem(database);
            if (!system && !File.Exists(FileOf(database)))
                throw new StandInException("Cannot open database \"" + database + "\" requested by the login. The login failed.");
            Directory.CreateDirectory(Folder);
            Inner = new SqliteConnection("Data Source=" + FileOf(database));
            Inner.Open();
            // These views differ from SQL Server's INFORMATION_SCHEMA: TABLE_SCHEMA is always dbo,
            // the length of a (MAX) type comes out as 0 rather than -1, and integer types get no
            // NUMERIC_PRECISION.
            Run(@"CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE
                    FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%';
                  CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION,
                    lower(trim(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END)) AS DATA_TYPE,
                    CASE WHEN instr(p.type, '(') > 0 AND instr(p.type, ',') = 0 THEN CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH,
                    CASE WHEN instr(p.type, ',') > 0 THEN CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) END AS NUMERIC_PRECISION,
                    CASE WHEN instr(p.type, ',') > 0 THEN CAST(substr(p.type, instr(p.type, ',') + 1) AS INTEGER) END AS NUMERIC_SCALE,
                    CASE p.""notnull"" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE
                    FROM main.sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%';");
            if (database.Equals("msdb", StringComparison.OrdinalIgnoreCase))
                Run("CREATE TABLE IF NOT EXISTS backupset (database_name TEXT, backup_start_date DATETIME, backup_finish_date DATETIME, type TEXT, physical_device_name TEXT)");
            if (database.Equals("master", StringComparison.OrdinalIgnoreCase))
                Run("CREATE TABLE IF NOT EXISTS logins (name TEXT, password TEXT); CREATE TABLE IF NOT EXISTS users (database_name TEXT, name TEXT, login_name TEXT, role TEXT)");
        }

        internal static bool IsSystem(string name)
        {
            return name.Equals("master", StringComparison.OrdinalIgnoreCase) || name.Equals("msdb", StringComparison.OrdinalIgnoreCase);
        }

        private SqliteCommand Command(string sql, object[] values)
        {
            SqliteCommand cmd = Inner.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.Add(new SqliteParameter("@" + i, values[i]));
            return cmd;
        }

        internal int Run(string sql, params object[] values)
        {
            using (SqliteCommand cmd = Command(sql, values))
                return cmd.ExecuteNonQuery();
        }

        internal object Scalar(string sql, params object[] values)
        {
            using (SqliteCommand cmd = Command(sql, values))
                return cmd.ExecuteScalar();
        }

        /// <summary>A connection to a system database of the same server (master or msdb).</summary>
        internal StandInConnection SystemDb(string name)
        {
            StandInConnection conn = new StandInConnection();
            conn.Folder = Folder;
            conn.database = name;
            conn.Open();
            return conn;
        }

        public override void Close()
        {
            if (Inner != null)
                Inner.Dispose();
            Inner = null;
        }

        /// <summary>
        /// SqlConnection.ChangeDatabase switches an open connection to another database; this stub
        /// always throws NotSupportedException.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }
    }
}

namespace SqlStandIn
{
    /// <summary>
    /// Rewrites each T-SQL statement into SQLite, or carries out the server statements itself.
    /// </summary>
    public class StandInCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private StandInConnection connection;
        private readonly List<string> literals = new List<string>();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; }
        }

        /// <summary>
        /// SqlCommand.Cancel tries to stop a running command and Prepare makes a prepared version
        /// of it on the server; both do nothing in this stub.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }

        public override int ExecuteNonQuery()
        {
            string sql = Translate();
            return sql == null ? -1 : Inner(sql).ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            string sql = Translate();
            return sql == null ? null : Inner(sql).ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Inner(Translate() ?? "SELECT NULL WHERE 0").ExecuteReader(behavior);
        }

        private SqliteCommand Inner(string sql)
        {
            inner.Connection = connection.Inner;
            inner.CommandText = sql;
            return inner;
        }

        private static readonly Regex literal = new Regex(@"(?:(?<!\w)N)?'(?:[^']|'')*'");
        private const string Name = @"(\[[^\]]+\]|\w+)";
        private const string Text = "\u0001(\\d+)\u0001";

        /// <summary>
        /// The SQLite text of the statement, or null once a server statement is carried out.
        /// String literals are masked while the text is rewritten.
        /// </summary>
        internal string Translate()
        {
            literals.Clear();
            string sql = literal.Replace(CommandText, l => { literals.Add(l.Value.TrimStart('N')); return "\u0001" + (literals.Count - 1) + "\u0001"; });
            sql = Regex.Replace(sql, @"--[^\n]*|/\*.*?\*/", " ", RegexOptions.Singleline);
            Match m;
            if ((m = Match(sql, @"^CREATE\s+DATABASE\s+" + Name)).Success)
                CreateDatabase(Unbracket(m.Groups[1].Value));
            else if ((m = Match(sql, @"^BACKUP\s+DATABASE\s+" + Name + @"\s+TO\s+DISK\s*=\s*" + Text)).Success)
                Backup(Unbracket(m.Groups[1].Value), ServerPath(Literal(m.Groups[2])));
            else if ((m = Match(sql, @"^RESTORE\s+FILELISTONLY\s+FROM\s+DISK\s*=\s*" + Text)).Success)
            {
                string logical = LogicalName(ServerPath(Literal(m.Groups[1]))).Replace("'", "''");
                // SQL Server's RESTORE FILELISTONLY returns many more columns. This stub returns
                // only LogicalName, PhysicalName and Type, with file names built from the
                // database's name instead of being read from the backup.
                return "SELECT '" + logical + "' AS LogicalName, '" + logical + ".mdf' AS PhysicalName, 'D' AS Type UNION ALL SELECT '" + logical + "_log', '" + logical + "_log.ldf', 'L'";
            }
            else if ((m = Match(sql, @"^RESTORE\s+DATABASE\s+" + Name + @"\s+FROM\s+DISK\s*=\s*" + Text + "(.*)$")).Success)
                Restore(Unbracket(m.Groups[1].Value), ServerPath(Literal(m.Groups[2])), m.Groups[3].Value);
            else if ((m = Match(sql, @"^CREATE\s+LOGIN\s+" + Name + @"\s+WITH\s+PASSWORD\s*=\s*" + Text)).Success)
                CreateLogin(Unbracket(m.Groups[1].Value), Literal(m.Groups[2]));
            else if ((m = Match(sql, @"^CREATE\s+USER\s+" + Name + @"\s+(?:FOR|FROM)\s+LOGIN\s+" + Name)).Success)
                CreateUser(Unbracket(m.Groups[1].Value), Unbracket(m.Groups[2].Value));
            else if ((m = Match(sql, @"^ALTER\s+ROLE\s+" + Name + @"\s+ADD\s+MEMBER\s+" + Name)).Success)
                AddRoleMember(Unbracket(m.Groups[1].Value), Unbracket(m.Groups[2].Value));
            else if ((m = Match(sql, @"^ALTER\s+TABLE\s+" + Name + @"\s+ALTER\s+COLUMN\s+" + Name + @"\s+(\w+(?:\s*\([^)]*\))?)")).Success)
                AlterColumn(Unbracket(m.Groups[1].Value), Unbracket(m.Groups[2].Value), m.Groups[3].Value);
            else
                return Unmask(UpdateFromJoin(Functions(SchemaNames(DatabaseNames(sql)))));
            return null;
        }

        private static Match Match(string sql, string pattern)
        {
            return Regex.Match(sql.Trim(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        private static string Unbracket(string name)
        {
            return name.StartsWith("[") ? name.Substring(1, name.Length - 2).Replace("]]", "]") : name;
        }

        private string Literal(Group group)
        {
            string text = literals[int.Parse(group.Value.Trim('\u0001'))];
            return text.Substring(1, text.Length - 2).Replace("''", "'");
        }

        private string Unmask(string sql)
        {
            return Regex.Replace(sql, Text, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>A path the server is given, written with Windows separators.</summary>
        private static string ServerPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private void CreateDatabase(string name)
        {
            if (File.Exists(connection.FileOf(name)) || StandInConnection.IsSystem(name))
                throw new StandInException("Database '" + name + "' already exists. Choose a different database name.");
            Directory.CreateDirectory(connection.Folder);
            // SQL Server places the .mdf and .ldf at the ON PRIMARY and LOG ON file names. This
            // stub matches only the statement's start, ignores those names, and makes an empty
            // file in its data folder.
            File.WriteAllBytes(connection.FileOf(name), new byte[0]);
        }

        private void Backup(string name, string path)
        {
            if (!File.Exists(connection.FileOf(name)))
                throw new StandInException("Database '" + name + "' does not exist.");
            // This stub always overwrites the target file, whatever the WITH options say; SQL
            // Server without INIT appends a new backup set to an existing file.
            File.Copy(connection.FileOf(name), path, true);
            using (StandInConnection msdb = connection.SystemDb("msdb"))
                msdb.Run("INSERT INTO backupset VALUES (@0, datetime('now', 'localtime'), datetime('now', 'localtime'), 'D', @1)", name, path);
        }

        /// <summary>The backed-up database's name, from the backup history or else the file's name.</summary>
        private string LogicalName(string path)
        {
            if (!File.Exists(path))
                throw new StandInException("Cannot open backup device '" + path + "'.");
            using (StandInConnection msdb = connection.SystemDb("msdb"))
                return (msdb.Scalar("SELECT database_name FROM backupset WHERE physical_device_name = @0 ORDER BY backup_finish_date DESC", path) as string)
                    ?? Path.GetFileNameWithoutExtension(path);
        }

        private void Restore(string name, string path, string options)
        {
            string logical = LogicalName(path);
            foreach (Match move in Regex.Matches(options, @"MOVE\s+" + Text, RegexOptions.IgnoreCase))
            {
                string file = Literal(move.Groups[1]);
                if (!file.Equals(logical, StringComparison.OrdinalIgnoreCase) && !file.Equals(logical + "_log", StringComparison.OrdinalIgnoreCase))
                    throw new StandInException("Logical file '" + file + "' is not part of database '" + logical + "'.");
            }
            if (File.Exists(connection.FileOf(name)) && options.IndexOf("REPLACE", StringComparison.OrdinalIgnoreCase) < 0)
                throw new StandInException("The backup set holds a backup of a database other than the existing '" + name + "' database.");
            // SQL Server writes the restored files to the paths each MOVE gives. This stub checks
            // only the logical names and copies the backup to the database's file in its data
            // folder.
            File.Copy(path, connection.FileOf(name), true);
        }

        private void CreateLogin(string name, string password)
        {
            using (StandInConnection master = connection.SystemDb("master"))
            {
                if (master.Scalar("SELECT name FROM logins WHERE name = @0 COLLATE NOCASE", name) != null)
                    throw new StandInException("The server principal '" + name + "' already exists.");
                // By default SQL Server checks a new login's password against the Windows password
                // policy and stores a hash; this stub accepts any password and stores it as given.
                master.Run("INSERT INTO logins VALUES (@0, @1)", name, password);
            }
        }

        private void CreateUser(string name, string login)
        {
            using (StandInConnection master = connection.SystemDb("master"))
            {
                if (master.Scalar("SELECT name FROM logins WHERE name = @0 COLLATE NOCASE", login) == null)
                    throw new StandInException("'" + login + "' is not a valid login or you do not have permission.");
                if (master.Scalar("SELECT name FROM users WHERE database_name = @0 COLLATE NOCASE AND name = @1 COLLATE NOCASE", connection.Database, name) != null)
                    throw new StandInException("User, group, or role '" + name + "' already exists in the current database.");
                master.Run("INSERT INTO users VALUES (@0, @1, @2, NULL)", connection.Database, name, login);
            }
        }

        private void AddRoleMember(string role, string name)
        {
            // SQL Server lets a user belong to many roles and refuses a role that does not exist.
            // This stub keeps one role per user, overwriting the previous one, and accepts any
            // role name.
            using (StandInConnection master = connection.SystemDb("master"))
                if (master.Run("UPDATE users SET role = @0 WHERE database_name = @1 COLLATE NOCASE AND name = @2 COLLATE NOCASE", role, connection.Database, name) == 0)
                    throw new StandInException("Cannot add the principal '" + name + "', because it does not exist or you do not have permission.");
        }

        /// <summary>SQLite keeps a column's declared type in the table's CREATE text: that text is rewritten.</summary>
        private void AlterColumn(string table, string column, string type)
        {
            string create = connection.Scalar("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @0 COLLATE NOCASE", table) as string;
            Regex definition = new Regex(@"(?<=[(,]\s*)(\[" + Regex.Escape(column) + @"\]|""" + Regex.Escape(column) + @"""|\b" + Regex.Escape(column) + @"\b)\s+\w+(\s*\(\d+(\s*,\s*\d+)?\))?", RegexOptions.IgnoreCase);
            if (create == null || !definition.IsMatch(create))
                throw new StandInException("Invalid column name '" + column + "'.");
            long version = (long)connection.Scalar("PRAGMA schema_version");
            // SQL Server's ALTER COLUMN converts the stored values and applies NULL or NOT NULL.
            // This stub rewrites only the declared type in the CREATE text and leaves the data and
            // nullability as they were.
            connection.Run("PRAGMA writable_schema = ON; UPDATE sqlite_master SET sql = @0 WHERE type = 'table' AND name = @1 COLLATE NOCASE; PRAGMA schema_version = " + (version + 1) + "; PRAGMA writable_schema = OFF;",
                definition.Replace(create, m => m.Groups[1].Value + " " + type, 1), table);
        }

        /// <summary>db.dbo.table becomes a table of the attached database; dbo. alone is dropped.</summary>
        private string DatabaseNames(string sql)
        {
            sql = Regex.Replace(sql, Name + @"\.dbo\.", m =>
            {
                string name = Unbracket(m.Groups[1].Value);
                if (name.Equals(connection.Database, StringComparison.OrdinalIgnoreCase))
                    return string.Empty;
                if (!connection.Attached.Contains(name))
                {
                    if (StandInConnection.IsSystem(name))
                        connection.SystemDb(name).Dispose();
                    else if (!File.Exists(connection.FileOf(name)))
                        throw new StandInException("Database '" + name + "' does not exist.");
                    connection.Run("ATTACH DATABASE @0 AS [" + name + "]", connection.FileOf(name));
                    connection.Attached.Add(name);
                }
                return "[" + name + "].";
            }, RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\bdbo\.", string.Empty, RegexOptions.IgnoreCase);
        }

        private static string SchemaNames(string sql)
        {
            return Regex.Replace(sql, @"\bINFORMATION_SCHEMA\.(TABLES|COLUMNS)\b", m => "INFORMATION_SCHEMA_" + m.Groups[1].Value.ToUpper(), RegexOptions.IgnoreCase);
        }

        private static readonly Regex call = new Regex(@"\b(DATEADD|DATEDIFF|YEAR|MONTH|ISNULL|GETDATE)\s*\(", RegexOptions.IgnoreCase);

        /// <summary>Rewrites the T-SQL functions, their arguments first.</summary>
        private static string Functions(string sql)
        {
            StringBuilder result = new StringBuilder();
            int pos = 0;
            for (Match m = call.Match(sql); m.Success; m = call.Match(sql, pos))
            {
                int open = m.Index + m.Length - 1, close = Close(sql, open);
                List<string> args = Split(sql.Substring(open + 1, close - open - 1)).Select(Functions).ToList();
                result.Append(sql, pos, m.Index - pos).Append(Call(m.Groups[1].Value.ToUpper(), args));
                pos = close + 1;
            }
            return result.Append(sql.Substring(pos)).ToString();
        }

        private static int Close(string sql, int open)
        {
            for (int i = open, depth = 0; i < sql.Length; i++)
            {
                depth += sql[i] == '(' ? 1 : sql[i] == ')' ? -1 : 0;
                if (depth == 0)
                    return i;
            }
            throw new StandInException("Incorrect syntax: missing ')'.");
        }

        private static List<string> Split(string args)
        {
            List<string> result = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < args.Length; i++)
            {
                depth += args[i] == '(' ? 1 : args[i] == ')' ? -1 : 0;
                if (args[i] == ',' && depth == 0)
                {
                    result.Add(args.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            if (args.Trim().Length > 0)
                result.Add(args.Substring(start).Trim());
            return result;
        }

        /// <summary>A date argument; a whole number counts days from 1900-01-01.</summary>
        private static string Date(string arg)
        {
            return Regex.IsMatch(arg, @"^-?\d+$") ? "datetime('1900-01-01', '" + arg + " days')" : arg;
        }

        private static string Unit(string part)
        {
            switch (part.ToLower())
            {
                case "yy": case "yyyy": case "year": return "years";
                case "mm": case "m": case "month": return "months";
                case "dd": case "d": case "day": return "days";
                case "hh": case "hour": return "hours";
                case "mi": case "n": case "minute": return "minutes";
                case "ss": case "s": case "second": return "seconds";
            }
            throw new StandInException("'" + part + "' is not a recognized datepart option.");
        }

        private static string Call(string name, List<string> args)
        {
            switch (name)
            {
                case "GETDATE": return "datetime('now', 'localtime')";
                case "ISNULL": return "IFNULL(" + args[0] + ", " + args[1] + ")";
                case "YEAR": return "CAST(strftime('%Y', " + Date(args[0]) + ") AS INTEGER)";
                case "MONTH": return "CAST(strftime('%m', " + Date(args[0]) + ") AS INTEGER)";
                case "DATEADD": return "datetime(" + Date(args[2]) + ", (" + args[1] + ") || ' " + Unit(args[0]) + "')";
            }
            string unit = Unit(args[0]), from = Date(args[1]), to = Date(args[2]);
            string years = "(CAST(strftime('%Y', " + to + ") AS INTEGER) - CAST(strftime('%Y', " + from + ") AS INTEGER))";
            if (unit == "years")
                return years;
            if (unit == "months")
                return "(" + years + " * 12 + CAST(strftime('%m', " + to + ") AS INTEGER) - CAST(strftime('%m', " + from + ") AS INTEGER))";
            string format = unit == "days" ? "%Y-%m-%d" : unit == "hours" ? "%Y-%m-%d %H:00:00" : unit == "minutes" ? "%Y-%m-%d %H:%M:00" : "%Y-%m-%d %H:%M:%S";
            int perDay = unit == "days" ? 1 : unit == "hours" ? 24 : unit == "minutes" ? 1440 : 86400;
            return "CAST(ROUND((julianday(strftime('" + format + "', " + to + ")) - julianday(strftime('" + format + "', " + from + "))) * " + perDay + ") AS INTEGER)";
        }

        /// <summary>
        /// UPDATE t SET ... FROM a JOIN t ON c [WHERE w]: SQLite joins the target itself, so the
        /// join of t leaves the FROM list and its condition joins the WHERE clause.
        /// </summary>
        private static string UpdateFromJoin(string sql)
        {
            Match update = Match(sql, @"^UPDATE\s+" + Name + @"\s+SET\s");
            int from = update.Success ? TopLevel(sql, @"\bFROM\b", 0) : -1;
            if (from < 0)
                return sql;
            string target = Regex.Escape(Unbracket(update.Groups[1].Value));
            Match join = TopLevelMatch(sql, @"(?:\bINNER\s+)?\bJOIN\s+(?:\[" + target + @"\]|" + target + @")\s+ON\s", from);
            if (join == null)
                return sql;
            int where = TopLevel(sql, @"\bWHERE\b", join.Index);
            string condition = where < 0 ? sql.Substring(join.Index + join.Length) : sql.Substring(join.Index + join.Length, where - join.Index - join.Length);
            return sql.Substring(0, join.Index) + " WHERE (" + condition + ")" + (where < 0 ? string.Empty : " AND (" + sql.Substring(where + 5) + ")");
        }

        private static int TopLevel(string sql, string pattern, int start)
        {
            Match m = TopLevelMatch(sql, pattern, start);
            return m == null ? -1 : m.Index;
        }

        private static Match TopLevelMatch(string sql, string pattern, int start)
        {
            foreach (Match m in new Regex(pattern, RegexOptions.IgnoreCase).Matches(sql, start))
                if (sql.Substring(0, m.Index).Count(c => c == '(') == sql.Substring(0, m.Index).Count(c => c == ')'))
                    return m;
            return null;
        }
    }
}
