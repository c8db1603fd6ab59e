/*
 * Retrieves one TransHostRoomChangeRow by key using Serenity's standard retrieve handler, exposed
 * through a matching interface.
 */
namespace TellaNex.IPD;
using Administration;
using TellaNex.Lookups;

public interface ITransHostRoomChangeRetrieveHandler : IRetrieveHandler<TransHostRoomChangeRow, RetrieveRequest, RetrieveResponse<TransHostRoomChangeRow>> { }

public class TransHostRoomChangeRetrieveHandler(IRequestContext context) : RetrieveRequestHandler<TransHostRoomChangeRow>(context), ITransHostRoomChangeRetrieveHandler
{
}
