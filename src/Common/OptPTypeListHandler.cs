/*
 * Lists OptPType rows using the generic list handler; filtering, sorting and paging all come from
 * the base class.
 */
namespace TellaNex.Common;

using MyRow = OptPTypeRow;
using MyRequest = ListRequest;
using MyResponse = ListResponse<OptPTypeRow>;

public interface IOptPTypeListHandler : IListHandler<OptPTypeRow, ListRequest, ListResponse<OptPTypeRow>> {}

public class OptPTypeListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptPTypeListHandler
{
}
