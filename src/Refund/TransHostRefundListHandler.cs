/*
 * Serves list queries for refund rows with Serenity's ListRequestHandler unchanged, and the
 * interface lets callers request it by type.
 */
using Serenity.Services;
using Serenity.Reporting; 
using MyRow = TellaNex.Refund.TransHostRefundRow;

namespace TellaNex.Refund;

public interface ITransHostRefundListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

public class TransHostRefundListHandler : ListRequestHandler<MyRow>, ITransHostRefundListHandler
{
    public TransHostRefundListHandler(IRequestContext context)
        : base(context)
    {
    }
}
