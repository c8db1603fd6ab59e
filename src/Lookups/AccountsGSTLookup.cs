/*
 * Publishes a client lookup of active account heads whose name contains GST, keyed by Id and
 * displayed by HeadCodeName.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Web;
using TellaNex.Accounts.Entities;

namespace TellaNex.Lookups
{
    /// <summary>
    /// Active GST heads, the ledgers an item's CGST, SGST and IGST are posted to.
    /// </summary>
    [LookupScript("Accounts.AccountsGST", Permission = "*")]
    public class AccountsGSTLookup : RowLookupScript<AccountsRow>
    {
        public AccountsGSTLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = AccountsRow.Fields.Id.PropertyName;
            TextField = AccountsRow.Fields.HeadCodeName.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {
            var x = AccountsRow.Fields;
            // Both Where calls apply together, so an inactive GST head stays out of the list.
            query.Select(x.Id).Select(x.HeadName).Select(x.ParentHead).Select(x.PHeadName).Select(x.HeadCodeName).Where(x.IsActive == 1);
            // A raw SQL test on the T0 alias; 'Output CGST' matches because GST is a substring of
            // it.
            query.Where("(T0.[HeadName] LIKE '%GST%')");
        }
    }
}
