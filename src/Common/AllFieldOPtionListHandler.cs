namespace TellaNex.Common;

using MyRow = AllFieldOPtionRow;
using MyRequest = ListRequest;
using MyResponse = ListResponse<AllFieldOPtionRow>;

public interface IAllFieldOPtionListHandler : IListHandler<AllFieldOPtionRow, ListRequest, ListResponse<AllFieldOPtionRow>> {}

/// <summary>
/// Lists AllFieldOPtion entries, with quick search over the code and the value.
/// </summary>
public class AllFieldOPtionListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IAllFieldOPtionListHandler
{
}
