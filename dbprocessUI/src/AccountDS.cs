using System.Data;

namespace dbprocessUI
{
    /// <summary>
    /// The AcMast table with the columns insertCommonAccountHeads writes.
    /// </summary>
    public class AccountDS : DataSet
    {
        public AccountDS()
        {
            DataTable acMast = Tables.Add("AcMast");
            foreach (string column in new string[] { "AcMastId", "Account", "AccountK", "Pfix", "AcParentId", "AcActId", "LinkSub", "VatClassId",
                "Mid", "Grade", "LocId", "TNo" })
                acMast.Columns.Add(column);
            foreach (string column in new string[] { "HasSubAc", "IsVatHead", "InvEffect", "BillToBill", "PartyRefType", "ShrinkType" })
                acMast.Columns.Add(column, typeof(int));
        }
    }
}
