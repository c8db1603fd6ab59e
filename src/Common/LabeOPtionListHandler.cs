/*
 * Lists LabeOPtion rows through Serenity's ListRequestHandler unchanged; the interface binds
 * ListRequest and ListResponse to this row type.
 */
namespace TellaNex.Common;

using MyRow = LabeOPtionRow;
using global::Serenity.Services;

public interface ILabeOPtionListHandler : IListHandler<LabeOPtionRow, ListRequest, ListResponse<LabeOPtionRow>> {}

public class LabeOPtionListHandler : ListRequestHandler<MyRow>, ILabeOPtionListHandler
{
    public LabeOPtionListHandler(IRequestContext context)
            : base(context)
    {
    }
}
