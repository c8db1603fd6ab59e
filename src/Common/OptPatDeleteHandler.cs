/*
 * Deletes OptPat rows using the generic delete handler, configured only by its type arguments and
 * with no overrides.
 */
namespace TellaNex.Common;

using MyRow = OptPatRow;
using MyRequest = DeleteRequest;
using MyResponse = DeleteResponse;

public interface IOptPatDeleteHandler : IDeleteHandler<OptPatRow, DeleteRequest, DeleteResponse> {}

public class OptPatDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptPatDeleteHandler
{
}
