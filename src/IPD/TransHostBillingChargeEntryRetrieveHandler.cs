/*
 * Serenity retrieve endpoint that loads a single charge entry row by its key, with all behaviour
 * inherited from the base handler and exposed through the interface for injection.
 */
using Microsoft.Extensions.Configuration;
using Serenity.Services;
namespace TellaNex.IPD;

public interface ITransHostBillingChargeEntryRetrieveHandler : IRetrieveHandler<TransHostBillingChargeEntryRow, RetrieveRequest, RetrieveResponse<TransHostBillingChargeEntryRow>> { }

public class TransHostBillingChargeEntryRetrieveHandler : Serenity.Services.RetrieveRequestHandler<TransHostBillingChargeEntryRow, RetrieveRequest, RetrieveResponse<TransHostBillingChargeEntryRow>>, ITransHostBillingChargeEntryRetrieveHandler
{
    public TransHostBillingChargeEntryRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
