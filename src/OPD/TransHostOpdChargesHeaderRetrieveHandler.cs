using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.OPD;
/// <summary>
/// Retrieves one bill with the default Serenity retrieve behaviour.
/// </summary>
public class TransHostOpdChargesHeaderRetrieveHandler(IRequestContext context) : RetrieveRequestHandler<TransHostOpdChargesHeaderRow,
    RetrieveRequest, RetrieveResponse<TransHostOpdChargesHeaderRow>>(context), ITransHostOpdChargesHeaderRetrieveHandler
{
}
