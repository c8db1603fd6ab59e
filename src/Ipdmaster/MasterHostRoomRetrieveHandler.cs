/*
 * Loads a single room row by its id with the stock Serenity retrieve logic. The interface exists
 * so the handler can be injected into endpoints.
 */
namespace TellaNex.Ipdmaster;

using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = MasterHostRoomRow;

public interface IMasterHostRoomRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

public class MasterHostRoomRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IMasterHostRoomRetrieveHandler
{
    public MasterHostRoomRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
