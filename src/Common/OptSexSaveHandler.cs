/*
 * Inserts or updates OptSex rows using the generic save handler, configured only by its type
 * arguments and with no overrides.
 */
namespace TellaNex.Common;

using MyRow = OptSexRow;
using MyRequest = SaveRequest<OptSexRow>;
using MyResponse = SaveResponse;

public interface IOptSexSaveHandler : ISaveHandler<OptSexRow, SaveRequest<OptSexRow>, SaveResponse> {}

public class OptSexSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptSexSaveHandler
{
}
