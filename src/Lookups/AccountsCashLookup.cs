/*
 * Publishes a client lookup of active account heads whose name contains Cash or Bank, keyed by Id
 * and shown by HeadCodeName.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Web;
using TellaNex.Accounts.Entities;

namespace TellaNex.Lookups
{
    /// <summary>
    /// Active cash and bank heads, the accounts a receipt or refund can be paid through.
    /// </summary>
    [LookupScript("Accounts.AccountsCash", Permission = "*")]
    public class AccountsCashLookup : RowLookupScript<AccountsRow>
    {
        public AccountsCashLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = AccountsRow.Fields.Id.PropertyName;
            TextField = AccountsRow.Fields.HeadCodeName.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {
            var x = AccountsRow.Fields;
            // Only these five columns reach the client, and the two Where calls are combined with
            // AND.
            query.Select(x.Id).Select(x.HeadName).Select(x.ParentHead).Select(x.PHeadName).Select(x.HeadCodeName).Where(x.IsActive == 1);
            // T0 is the alias the query gives the main table; a head named 'Petty Cash' passes
            // this raw test.
            query.Where("(T0.[HeadName] LIKE '%Cash%' OR T0.[HeadName] LIKE '%Bank%')");
        }
    }
}
