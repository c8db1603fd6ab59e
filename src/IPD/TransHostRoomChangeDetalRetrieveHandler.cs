namespace TellaNex.IPD;

using Microsoft.Data.SqlClient;
using TellaNex.Lookups;
using System.Security.Claims;

/// <summary>
/// Retrieve runs the stock Serenity handler and returns one room-change line by Id.
/// </summary>
public class TransHostRoomChangeDetalRetrieveHandler(IRequestContext context) : RetrieveRequestHandler<TransHostRoomChangeDetalRow>(context), ITransHostRoomChangeDetalRetrieveHandler
{
}
