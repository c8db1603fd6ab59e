/*
 * Lists TransHostRoomChangeDetalRow records using Serenity's default list handler, exposed through
 * its own interface.
 */
namespace TellaNex.IPD;
using TellaNex.Lookups;

public interface ITransHostRoomChangeDetalListHandler : IListHandler<TransHostRoomChangeDetalRow, ListRequest, ListResponse<TransHostRoomChangeDetalRow>> { }

public class TransHostRoomChangeDetalListHandler(IRequestContext context) : ListRequestHandler<TransHostRoomChangeDetalRow>(context), ITransHostRoomChangeDetalListHandler
{
}
