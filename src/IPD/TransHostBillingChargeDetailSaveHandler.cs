/*
 * Creates or updates TransHostBillingChargeDetailRow records through Serenity's generic save
 * handler unchanged, exposed under its own interface type.
 */
namespace TellaNex.IPD;

using Serenity.Services;
using MyRow = TransHostBillingChargeDetailRow;

public interface ITransHostBillingChargeDetailSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse>
{
}

public class TransHostBillingChargeDetailSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>(context), ITransHostBillingChargeDetailSaveHandler
{
}
