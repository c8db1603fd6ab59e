namespace TellaNex.IPD;
using Administration;
using Microsoft.Data.SqlClient;
using TellaNex.Lookups;

/// <summary>
/// Retrieve runs the stock handler and returns one parent room-change document by Id.
/// </summary>
public class TransHostRoomChangeRetrieveHandler(IRequestContext context) : RetrieveRequestHandler<TransHostRoomChangeRow>(context), ITransHostRoomChangeRetrieveHandler
{
}
