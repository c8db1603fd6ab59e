namespace TellaNex.Ipdmaster;

using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = MasterHostRoomRow;

public interface IMasterHostRoomSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

/// <summary>
/// Saves room rows with the unchanged base insert and update logic, exposed through the interface
/// so endpoints can inject it.
/// </summary>
public class MasterHostRoomSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IMasterHostRoomSaveHandler
{
    public MasterHostRoomSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
