/*
 * Inserts or updates OptPat rows using the generic save handler, configured only by its type
 * arguments and with no overrides.
 */
namespace TellaNex.Common;

using MyRow = OptPatRow;
using MyRequest = SaveRequest<OptPatRow>;
using MyResponse = SaveResponse;

public interface IOptPatSaveHandler : ISaveHandler<OptPatRow, SaveRequest<OptPatRow>, SaveResponse> {}

public class OptPatSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptPatSaveHandler
{
}
