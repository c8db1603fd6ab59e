/*
 * Serenity delete endpoint for charge entry rows, exposed through an interface so it can be
 * injected; all deletion logic comes from the base handler.
 */
using Microsoft.Extensions.Configuration;
using Serenity.Services;

namespace TellaNex.IPD;

public interface ITransHostBillingChargeEntryDeleteHandler : IDeleteHandler<TransHostBillingChargeEntryRow, DeleteRequest, DeleteResponse> { }

public class TransHostBillingChargeEntryDeleteHandler : Serenity.Services.DeleteRequestHandler<TransHostBillingChargeEntryRow, DeleteRequest, DeleteResponse>, ITransHostBillingChargeEntryDeleteHandler
{
    /// <summary>
    /// Only forwards the request context to the base class.
    /// </summary>
    public TransHostBillingChargeEntryDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
