/*
 * Lists OptType rows using the generic list handler; filtering, sorting and paging all come from
 * the base class.
 */
namespace TellaNex.Common;

using MyRow = OptTypeRow;
using MyRequest = ListRequest;
using MyResponse = ListResponse<OptTypeRow>;

public interface IOptTypeListHandler : IListHandler<OptTypeRow, ListRequest, ListResponse<OptTypeRow>> {}

public class OptTypeListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptTypeListHandler
{
}
