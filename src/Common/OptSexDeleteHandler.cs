/*
 * Deletes OptSex rows using the generic delete handler, configured only by its type arguments and
 * with no overrides.
 */
namespace TellaNex.Common;

using MyRow = OptSexRow;
using MyRequest = DeleteRequest;
using MyResponse = DeleteResponse;

public interface IOptSexDeleteHandler : IDeleteHandler<OptSexRow, DeleteRequest, DeleteResponse> {}

public class OptSexDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptSexDeleteHandler
{
}
