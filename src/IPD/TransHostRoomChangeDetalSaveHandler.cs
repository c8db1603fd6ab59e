/*
 * Inserts and updates TransHostRoomChangeDetalRow records with Serenity's standard save handler,
 * exposed through a matching interface type.
 */
namespace TellaNex.IPD;

using TellaNex.Lookups;
using System.Security.Claims;

public interface ITransHostRoomChangeDetalSaveHandler : ISaveHandler<TransHostRoomChangeDetalRow, SaveRequest<TransHostRoomChangeDetalRow>, SaveResponse> { }

public class TransHostRoomChangeDetalSaveHandler(IRequestContext context) : SaveRequestHandler<TransHostRoomChangeDetalRow>(context), ITransHostRoomChangeDetalSaveHandler
{
}
