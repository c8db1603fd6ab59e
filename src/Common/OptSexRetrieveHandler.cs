/*
 * Fetches a single OptSex row by its ID using the generic retrieve handler, configured only by its
 * type arguments.
 */
namespace TellaNex.Common;

using MyRow = OptSexRow;
using MyRequest = RetrieveRequest;
using MyResponse = RetrieveResponse<OptSexRow>;

public interface IOptSexRetrieveHandler : IRetrieveHandler<OptSexRow, RetrieveRequest, RetrieveResponse<OptSexRow>> {}

public class OptSexRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptSexRetrieveHandler
{
}
