/*
 * Fetches a single OptPat row by its ID using the generic retrieve handler, configured only by its
 * type arguments.
 */
namespace TellaNex.Common;

using MyRow = OptPatRow;
using MyRequest = RetrieveRequest;
using MyResponse = RetrieveResponse<OptPatRow>;

public interface IOptPatRetrieveHandler : IRetrieveHandler<OptPatRow, RetrieveRequest, RetrieveResponse<OptPatRow>> {}

public class OptPatRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptPatRetrieveHandler
{
}
