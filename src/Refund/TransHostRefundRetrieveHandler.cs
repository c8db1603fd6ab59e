using Serenity.Services;
using MyRow = TellaNex.Refund.TransHostRefundRow;

namespace TellaNex.Refund;

public class TransHostRefundRetrieveHandler : RetrieveRequestHandler<MyRow>, ITransHostRefundRetrieveHandler
{
    public TransHostRefundRetrieveHandler(IRequestContext context)
        : base(context)
    {
    }
}
