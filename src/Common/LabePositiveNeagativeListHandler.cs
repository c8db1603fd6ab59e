/*
 * Lists LabePositiveNeagative rows through Serenity's ListRequestHandler with no extra filters;
 * the interface binds ListRequest and ListResponse to this row so callers get typed results.
 */
namespace TellaNex.Common;

using MyRow = LabePositiveNeagativeRow;
using global::Serenity.Services;

public interface ILabePositiveNeagativeListHandler : IListHandler<LabePositiveNeagativeRow, ListRequest, ListResponse<LabePositiveNeagativeRow>> {}

public class LabePositiveNeagativeListHandler : ListRequestHandler<MyRow>, ILabePositiveNeagativeListHandler
{
    public LabePositiveNeagativeListHandler(IRequestContext context)
            : base(context)
    {
    }
}
