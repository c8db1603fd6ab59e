/*
 * Serves list requests for OPD charges header rows with the stock ListRequestHandler behaviour and
 * no overrides; the interface gives this handler a type of its own.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.OPD;
public interface ITransHostOpdChargesHeaderListHandler : IListHandler<TransHostOpdChargesHeaderRow, ListRequest, ListResponse<TransHostOpdChargesHeaderRow>> { }

public class TransHostOpdChargesHeaderListHandler(IRequestContext context) : ListRequestHandler<TransHostOpdChargesHeaderRow,
    ListRequest, ListResponse<TransHostOpdChargesHeaderRow>>(context), ITransHostOpdChargesHeaderListHandler
{
}
