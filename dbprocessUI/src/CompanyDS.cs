using System.Data;

namespace dbprocessUI
{
    /// <summary>
    /// The Company table with the columns the install wizard writes.
    /// </summary>
    public class CompanyDS : DataSet
    {
        public CompanyDS()
        {
            DataTable company = Tables.Add("Company");
            foreach (string column in new string[] { "CompanyID", "CompanyName", "ActivePhID", "ActiveSecId", "AisCustomerId", "LocId", "PhId", "MID",
                "MajorVer", "ScriptVer", "AuthorisedPC", "SoftwareId", "TNo" })
                company.Columns.Add(column);
            foreach (string column in new string[] { "CompanyType", "UserLmt", "SupportTeamId" })
                company.Columns.Add(column, typeof(int));
        }
    }
}
