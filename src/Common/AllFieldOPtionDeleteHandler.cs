namespace TellaNex.Common;

using MyRow = AllFieldOPtionRow;
using MyRequest = DeleteRequest;
using MyResponse = DeleteResponse;

public interface IAllFieldOPtionDeleteHandler : IDeleteHandler<AllFieldOPtionRow, DeleteRequest, DeleteResponse> {}

/// <summary>
/// Deletes an AllFieldOPtion entry by code; needs Administration:General.
/// </summary>
public class AllFieldOPtionDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IAllFieldOPtionDeleteHandler
{
}
