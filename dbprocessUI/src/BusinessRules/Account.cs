using System;
using System.Data;
using DataAccess;

namespace BusinessRules
{
    /// <summary>
    /// The error text of a failed business call.
    /// </summary>
    public class ErrorData
    {
        public string ErrorText = string.Empty;
    }

    public class Account
    {
        private string lookUp(string column, string value)
        {
            DataBase db = new DataBase();
            using (IDbConnection conn = db.GetConnection())
            {
                object id = db.ExecuteScalar(conn, CommandType.Text, "SELECT AcMastID FROM AcMast WHERE " + column + " = @value", db.CreateParameter("@value", value));
                return id == null || id == DBNull.Value ? string.Empty : id.ToString();
            }
        }

        public string getByAccount(string account) { return lookUp("Account", account); }

        public string getByPfix(string pfix) { return lookUp("Pfix", pfix); }

        public bool isAcmastId(string acMastId) { return lookUp("AcMastID", acMastId) != string.Empty; }

        public bool insert(dbprocessUI.AccountDS ds, ErrorData errorData)
        {
            errorData.ErrorText = string.Empty;
            return new dbprocessUI.DbProcessDataHelper().importAnyMasterDataSet(ds, ref errorData.ErrorText);
        }
    }

    public class MenuMast
    {
        public string getMenuItemIdByFormID(string formId)
        {
            DataBase db = new DataBase();
            using (IDbConnection conn = db.GetConnection())
            {
                object id = db.ExecuteScalar(conn, CommandType.Text, "SELECT MenuItemId FROM MenuItem WHERE FormID = @formId", db.CreateParameter("@formId", formId));
                return id == null || id == DBNull.Value ? string.Empty : id.ToString();
            }
        }
    }
}
