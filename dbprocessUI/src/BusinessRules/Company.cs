using System.Data;

namespace BusinessRules
{
    public class Company
    {
        public DataSet getCompanyTypeList()
        {
            DataSet resultDs = new DataSet();
            DataTable companyTypeTable = new DataTable();
            companyTypeTable.Columns.Add("IntCode", typeof(int));
            companyTypeTable.Columns.Add("Name");
            companyTypeTable.Rows.Add(new object[] {1,"Bank"});
            companyTypeTable.Rows.Add(new object[] {2,"Credit Society"});
            companyTypeTable.Rows.Add(new object[] {3,"Trading"});
            companyTypeTable.Rows.Add(new object[] {4,"Other"});
            resultDs.Tables.Add(companyTypeTable);
            return resultDs;
        }
    }
}
