/*
 * Serves single-record retrieval of refund rows with Serenity's RetrieveRequestHandler unchanged,
 * and the interface lets callers request it by type.
 */
using Serenity.Services;
using MyRow = TellaNex.Refund.TransHostRefundRow;

namespace TellaNex.Refund;

public interface ITransHostRefundRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

public class TransHostRefundRetrieveHandler : RetrieveRequestHandler<MyRow>, ITransHostRefundRetrieveHandler
{
    public TransHostRefundRetrieveHandler(IRequestContext context)
        : base(context)
    {
    }
}
