namespace Common
{
    /// <summary>
    /// The connection in use. It is filled when a connection is activated and by DbConne on OK.
    /// </summary>
    public class DBConnectionInfo
    {
        public static readonly DBConnectionInfo Instance = new DBConnectionInfo();

        public string dataSourceName;
        public string dataBaseName;
        public string userID;
        public string password;
    }
}
