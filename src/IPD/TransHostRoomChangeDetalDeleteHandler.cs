namespace TellaNex.IPD;

using Microsoft.Data.SqlClient;
using TellaNex.Lookups;
using System.Security.Claims;

/// <summary>
/// Delete runs the stock Serenity handler for room-change lines, with no custom checks.
/// </summary>
public class TransHostRoomChangeDetalDeleteHandler(IRequestContext context) : DeleteRequestHandler<TransHostRoomChangeDetalRow>(context), ITransHostRoomChangeDetalDeleteHandler
{
}
