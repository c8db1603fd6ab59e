/*
 * Inserts or updates OptPType rows using the generic save handler, configured only by its type
 * arguments and with no overrides.
 */
namespace TellaNex.Common;

using MyRow = OptPTypeRow;
using MyRequest = SaveRequest<OptPTypeRow>;
using MyResponse = SaveResponse;

public interface IOptPTypeSaveHandler : ISaveHandler<OptPTypeRow, SaveRequest<OptPTypeRow>, SaveResponse> {}

public class OptPTypeSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptPTypeSaveHandler
{
}
