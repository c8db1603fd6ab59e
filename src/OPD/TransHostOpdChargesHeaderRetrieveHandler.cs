/*
 * Serves retrieve requests for a single OPD charges header row with the stock
 * RetrieveRequestHandler behaviour and no overrides; the interface gives this handler a type of
 * its own.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.OPD;
public interface ITransHostOpdChargesHeaderRetrieveHandler : IRetrieveHandler<TransHostOpdChargesHeaderRow, RetrieveRequest, RetrieveResponse<TransHostOpdChargesHeaderRow>> { }

public class TransHostOpdChargesHeaderRetrieveHandler(IRequestContext context) : RetrieveRequestHandler<TransHostOpdChargesHeaderRow,
    RetrieveRequest, RetrieveResponse<TransHostOpdChargesHeaderRow>>(context), ITransHostOpdChargesHeaderRetrieveHandler
{
}
