namespace TellaNex.IPD;

using Microsoft.Data.SqlClient;
using TellaNex.Lookups;
using System.Security.Claims;

/// <summary>
/// Save runs the stock handler. Row attributes such as NotNull and Size are its only checks.
/// </summary>
public class TransHostRoomChangeDetalSaveHandler(IRequestContext context) : SaveRequestHandler<TransHostRoomChangeDetalRow>(context), ITransHostRoomChangeDetalSaveHandler
{
}
