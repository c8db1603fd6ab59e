namespace TellaNex.IPD;
using Microsoft.Data.SqlClient;
using TellaNex.Lookups;

/// <summary>
/// List runs the stock handler for the parent room-change documents.
/// </summary>
public class TransHostRoomChangeListHandler(IRequestContext context) : ListRequestHandler<TransHostRoomChangeRow>(context), ITransHostRoomChangeListHandler
{
}
