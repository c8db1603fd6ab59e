namespace TellaNex.IPD;

using Microsoft.Data.SqlClient;
using TellaNex.Lookups;
using System.Security.Claims;

/// <summary>
/// Delete runs the stock handler for the parent room-change document.
/// </summary>
public class TransHostRoomChangeDeleteHandler(IRequestContext context) : DeleteRequestHandler<TransHostRoomChangeRow>(context), ITransHostRoomChangeDeleteHandler
{
}
