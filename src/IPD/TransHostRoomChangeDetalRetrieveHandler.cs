/*
 * Retrieves a single TransHostRoomChangeDetalRow by key with Serenity's standard retrieve handler,
 * exposed through a matching interface type.
 */
namespace TellaNex.IPD;

using TellaNex.Lookups;
using System.Security.Claims;

public interface ITransHostRoomChangeDetalRetrieveHandler : IRetrieveHandler<TransHostRoomChangeDetalRow, RetrieveRequest, RetrieveResponse<TransHostRoomChangeDetalRow>> { }

public class TransHostRoomChangeDetalRetrieveHandler(IRequestContext context) : RetrieveRequestHandler<TransHostRoomChangeDetalRow>(context), ITransHostRoomChangeDetalRetrieveHandler
{
}
