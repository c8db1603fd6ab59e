/*
 * Deletes room rows entirely through the Serenity base handler. The interface is the type the
 * delete endpoint receives through dependency injection.
 */
namespace TellaNex.Ipdmaster;

using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = MasterHostRoomRow;

public interface IMasterHostRoomDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public class MasterHostRoomDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IMasterHostRoomDeleteHandler
{
    public MasterHostRoomDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
