/*
 * Fetches a single OptType row by its ID using the generic retrieve handler, configured only by
 * its type arguments.
 */
namespace TellaNex.Common;

using MyRow = OptTypeRow;
using MyRequest = RetrieveRequest;
using MyResponse = RetrieveResponse<OptTypeRow>;

public interface IOptTypeRetrieveHandler : IRetrieveHandler<OptTypeRow, RetrieveRequest, RetrieveResponse<OptTypeRow>> {}

public class OptTypeRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptTypeRetrieveHandler
{
}
