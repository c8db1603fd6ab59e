/*
 * Deletes OptType rows using the generic delete handler, configured only by its type arguments and
 * with no overrides.
 */
namespace TellaNex.Common;

using MyRow = OptTypeRow;
using MyRequest = DeleteRequest;
using MyResponse = DeleteResponse;

public interface IOptTypeDeleteHandler : IDeleteHandler<OptTypeRow, DeleteRequest, DeleteResponse> {}

public class OptTypeDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptTypeDeleteHandler
{
}
