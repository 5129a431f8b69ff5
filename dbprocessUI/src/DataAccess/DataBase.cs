using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using Common;

namespace DataAccess
{
    /// <summary>
    /// Connection keys and the active connection. A key's connection string is
    /// connectionStrings[key] in the exe's config; its provider is an ADO.NET invariant name.
    /// </summary>
    public class DataBase
    {
        private static readonly Dictionary<string, string> providers = new Dictionary<string, string>();
        private static string activeProvider;

        public static void AddConnectionKey(string key, string provider, string providerType)
        {
            providers[key] = provider;
        }

        /// <summary>
        /// Makes the key active, fills DBConnectionInfo from its connection string and opens it
        /// once, which throws when the database can't be opened.
        /// </summary>
        public static void setActiveConnection(string key)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[key];
            if (setting == null)
                throw new ConfigurationErrorsException("No connection string named " + key);
            activeProvider = providers[key];
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = setting.ConnectionString;
            DBConnectionInfo.Instance.dataSourceName = value(builder, "Data Source", "Server");
            DBConnectionInfo.Instance.dataBaseName = value(builder, "Initial Catalog", "Database");
            DBConnectionInfo.Instance.userID = value(builder, "User ID", "UID");
            DBConnectionInfo.Instance.password = value(builder, "Password", "PWD");
            new DataBase().GetConnection().Dispose();
        }

        private static string value(DbConnectionStringBuilder builder, string key, string synonym)
        {
            object result;
            return builder.TryGetValue(key, out result) || builder.TryGetValue(synonym, out result) ? result.ToString() : string.Empty;
        }

        private static DbProviderFactory factory
        {
            get { return DbProviderFactories.GetFactory(activeProvider ?? ConfigurationManager.AppSettings["DbProvider"] ?? "System.Data.SqlClient"); }
        }

        /// <summary>
        /// A new open connection to the database in DBConnectionInfo.
        /// </summary>
        public IDbConnection GetConnection()
        {
            return GetConnection(BuildConnectionString(DBConnectionInfo.Instance.dataSourceName, DBConnectionInfo.Instance.dataBaseName,
                DBConnectionInfo.Instance.userID, DBConnectionInfo.Instance.password));
        }

        public static string BuildConnectionString(string server, string dataBaseName, string user, string password)
        {
            DbConnectionStringBuilder builder = factory.CreateConnectionStringBuilder() ?? new DbConnectionStringBuilder();
            builder["Data Source"] = server;
            builder["Initial Catalog"] = dataBaseName;
            builder["User ID"] = user;
            builder["Password"] = password;
            return builder.ConnectionString;
        }

        public IDbConnection GetConnection(string connectionString)
        {
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
            return conn;
        }

        public IDataParameter CreateParameter(string name, object paramValue)
        {
            DbParameter parameter = factory.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = paramValue ?? DBNull.Value;
            return parameter;
        }

        private static IDbCommand command(IDbConnection conn, CommandType type, string sql, IDataParameter[] parameters)
        {
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandType = type;
            cmd.CommandText = sql;
            foreach (IDataParameter parameter in parameters)
                cmd.Parameters.Add(parameter);
            return cmd;
        }

        public DataSet ExecuteDataset(IDbConnection conn, CommandType type, string sql, params IDataParameter[] parameters)
        {
            DataSet ds = new DataSet();
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = (DbCommand)command(conn, type, sql, parameters);
            adapter.Fill(ds);
            return ds;
        }

        public int ExecuteNonQuery(IDbConnection conn, CommandType type, string sql, params IDataParameter[] parameters)
        {
            return command(conn, type, sql, parameters).ExecuteNonQuery();
        }

        public object ExecuteScalar(IDbConnection conn, CommandType type, string sql, params IDataParameter[] parameters)
        {
            return command(conn, type, sql, parameters).ExecuteScalar();
        }

        /// <summary>
        /// The server's GETDATE(), boxed.
        /// </summary>
        public object GetEntrydt()
        {
            using (IDbConnection conn = GetConnection())
            {
                return Convert.ToDateTime(ExecuteScalar(conn, CommandType.Text, "SELECT GETDATE()"));
            }
        }
    }
}
