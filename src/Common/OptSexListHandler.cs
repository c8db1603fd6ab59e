/*
 * Lists OptSex rows using the generic list handler; filtering, sorting and paging all come from
 * the base class.
 */
namespace TellaNex.Common;

using MyRow = OptSexRow;
using MyRequest = ListRequest;
using MyResponse = ListResponse<OptSexRow>;

public interface IOptSexListHandler : IListHandler<OptSexRow, ListRequest, ListResponse<OptSexRow>> {}

public class OptSexListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptSexListHandler
{
}
