/*
 * Deletes TransHostRoomChangeRow records with the stock Serenity delete handler, behind an
 * interface callers can depend on.
 */
namespace TellaNex.IPD;

using TellaNex.Lookups;
using System.Security.Claims;

public interface ITransHostRoomChangeDeleteHandler : IDeleteHandler<TransHostRoomChangeRow, DeleteRequest, DeleteResponse> { }

public class TransHostRoomChangeDeleteHandler(IRequestContext context) : DeleteRequestHandler<TransHostRoomChangeRow>(context), ITransHostRoomChangeDeleteHandler
{
}
