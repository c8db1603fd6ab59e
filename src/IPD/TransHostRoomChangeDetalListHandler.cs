namespace TellaNex.IPD;
using Microsoft.Data.SqlClient;
using TellaNex.Lookups;

/// <summary>
/// List runs the stock Serenity handler, so filters and paging come from the request.
/// </summary>
public class TransHostRoomChangeDetalListHandler(IRequestContext context) : ListRequestHandler<TransHostRoomChangeDetalRow>(context), ITransHostRoomChangeDetalListHandler
{
}
