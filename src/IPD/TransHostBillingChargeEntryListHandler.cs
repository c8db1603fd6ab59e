/*
 * Serenity list endpoint for charge entry rows using the standard ListRequest and ListResponse
 * types, with filtering, sorting and paging inherited from the base handler.
 */
using Microsoft.Extensions.Configuration;
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.IPD;

public interface ITransHostBillingChargeEntryListHandler : IListHandler<TransHostBillingChargeEntryRow, ListRequest, ListResponse<TransHostBillingChargeEntryRow>> { }

/// <summary>
/// No members are overridden, so the base list query runs unchanged.
/// </summary>
public class TransHostBillingChargeEntryListHandler : Serenity.Services.ListRequestHandler<TransHostBillingChargeEntryRow, Serenity.Services.ListRequest, Serenity.Services.ListResponse<TransHostBillingChargeEntryRow>>, ITransHostBillingChargeEntryListHandler
{
    public TransHostBillingChargeEntryListHandler(IRequestContext context)
            : base(context)
    {
    }
}
