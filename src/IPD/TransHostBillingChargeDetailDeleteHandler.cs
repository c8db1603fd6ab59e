/*
 * Exposes deletion of TransHostBillingChargeDetailRow records through Serenity's generic delete
 * handler, adding no behavior of its own.
 */
namespace TellaNex.IPD;
using MyRow = TransHostBillingChargeDetailRow;

public interface ITransHostBillingChargeDetailDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public class TransHostBillingChargeDetailDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>(context), ITransHostBillingChargeDetailDeleteHandler
{
}
