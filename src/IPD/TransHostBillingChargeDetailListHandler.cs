/*
 * Lists TransHostBillingChargeDetailRow records, inheriting paging, filtering and sorting from
 * Serenity's generic list handler; the class body is empty.
 */
namespace TellaNex.IPD;
using Serenity.ComponentModel;
using MyRow = TransHostBillingChargeDetailRow;

public interface ITransHostBillingChargeDetailListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

public class TransHostBillingChargeDetailListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>(context), ITransHostBillingChargeDetailListHandler
{
}
