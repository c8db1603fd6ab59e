/*
 * Inserts or updates OptType rows using the generic save handler, configured only by its type
 * arguments and with no overrides.
 */
namespace TellaNex.Common;

using MyRow = OptTypeRow;
using MyRequest = SaveRequest<OptTypeRow>;
using MyResponse = SaveResponse;

public interface IOptTypeSaveHandler : ISaveHandler<OptTypeRow, SaveRequest<OptTypeRow>, SaveResponse> {}

public class OptTypeSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptTypeSaveHandler
{
}
