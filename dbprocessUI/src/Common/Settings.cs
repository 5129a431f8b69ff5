namespace Common
{
    /// <summary>
    /// Application-wide state: the active company, the user (the OS user, since nothing logs in
    /// here) and the software ID.
    /// </summary>
    public class Settings
    {
        public static CompanyInfo companyInfo = new CompanyInfo();
        public static UserInfo userInfo = new UserInfo();
        public static SoftwareInfo softwareInfo = new SoftwareInfo();

        public class CompanyInfo
        {
            public string ActivePHID = string.Empty;
        }

        public class UserInfo
        {
            public string userId = System.Environment.UserName;
            public string userName = System.Environment.UserName;
        }

        public class SoftwareInfo
        {
            public string softwareId = string.Empty;
        }
    }
}
