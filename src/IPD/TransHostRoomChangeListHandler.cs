/*
 * Lists TransHostRoomChangeRow records with the stock Serenity list handler, exposed through its
 * own interface.
 */
namespace TellaNex.IPD;
using TellaNex.Lookups;

public interface ITransHostRoomChangeListHandler : IListHandler<TransHostRoomChangeRow, ListRequest, ListResponse<TransHostRoomChangeRow>> { }

public class TransHostRoomChangeListHandler(IRequestContext context) : ListRequestHandler<TransHostRoomChangeRow>(context), ITransHostRoomChangeListHandler
{
}
