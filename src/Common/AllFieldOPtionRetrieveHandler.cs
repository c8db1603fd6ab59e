namespace TellaNex.Common;

using MyRow = AllFieldOPtionRow;
using MyRequest = RetrieveRequest;
using MyResponse = RetrieveResponse<AllFieldOPtionRow>;

public interface IAllFieldOPtionRetrieveHandler : IRetrieveHandler<AllFieldOPtionRow, RetrieveRequest, RetrieveResponse<AllFieldOPtionRow>> {}

/// <summary>
/// Returns one AllFieldOPtion entry by code, under the Administration:General permission.
/// </summary>
public class AllFieldOPtionRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IAllFieldOPtionRetrieveHandler
{
}
