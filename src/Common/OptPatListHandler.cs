/*
 * Lists OptPat rows using the generic list handler; filtering, sorting and paging all come from
 * the base class.
 */
namespace TellaNex.Common;

using MyRow = OptPatRow;
using MyRequest = ListRequest;
using MyResponse = ListResponse<OptPatRow>;

public interface IOptPatListHandler : IListHandler<OptPatRow, ListRequest, ListResponse<OptPatRow>> {}

public class OptPatListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IOptPatListHandler
{
}
