/*
 * Deletes TransHostRoomChangeDetalRow records with Serenity's standard delete handler, exposed
 * through a matching interface.
 */
namespace TellaNex.IPD;

using TellaNex.Lookups;
using System.Security.Claims;

public interface ITransHostRoomChangeDetalDeleteHandler : IDeleteHandler<TransHostRoomChangeDetalRow, DeleteRequest, DeleteResponse> { }

public class TransHostRoomChangeDetalDeleteHandler(IRequestContext context) : DeleteRequestHandler<TransHostRoomChangeDetalRow>(context), ITransHostRoomChangeDetalDeleteHandler
{
}
