/*
 * Fetches a single OptPType row by its ID using the generic retrieve handler, configured only by
 * its type arguments.
 */
namespace TellaNex.Common;

using MyRow = OptPTypeRow;
using MyRequest = RetrieveRequest;
using MyResponse = RetrieveResponse<OptPTypeRow>;

public interface IOptPTypeRetrieveHandler : IRetrieveHandler<OptPTypeRow, RetrieveRequest, RetrieveResponse<OptPTypeRow>> {}

public class OptPTypeRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptPTypeRetrieveHandler
{
}
