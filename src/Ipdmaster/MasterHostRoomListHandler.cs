/*
 * Lists room rows using only the default Serenity list behaviour. The interface lets an endpoint
 * receive it from dependency injection.
 */
namespace TellaNex.Ipdmaster;

using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = MasterHostRoomRow;

public interface IMasterHostRoomListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

public class MasterHostRoomListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, IMasterHostRoomListHandler
{
    public MasterHostRoomListHandler(IRequestContext context)
            : base(context)
    {
    }
}
