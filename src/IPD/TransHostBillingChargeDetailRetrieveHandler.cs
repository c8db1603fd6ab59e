/*
 * Fetches one TransHostBillingChargeDetailRow per request, with all behavior inherited from
 * Serenity's generic retrieve handler.
 */
namespace TellaNex.IPD;

using Serenity.Services;
using MyRow = TransHostBillingChargeDetailRow;

public interface ITransHostBillingChargeDetailRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

/// <summary>
/// The context passes straight to the base handler.
/// </summary>
public class TransHostBillingChargeDetailRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), ITransHostBillingChargeDetailRetrieveHandler
{
}
