/*
 * Deletes OptPType rows using the generic delete handler, configured only by its type arguments
 * and with no overrides.
 */
namespace TellaNex.Common;

using MyRow = OptPTypeRow;
using MyRequest = DeleteRequest;
using MyResponse = DeleteResponse;

public interface IOptPTypeDeleteHandler : IDeleteHandler<OptPTypeRow, DeleteRequest, DeleteResponse> {}

public class OptPTypeDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptPTypeDeleteHandler
{
}
