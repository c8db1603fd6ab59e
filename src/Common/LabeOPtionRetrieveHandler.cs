/*
 * Retrieves one LabeOPtion row by key through Serenity's RetrieveRequestHandler without
 * customisation; the interface types its response to this row.
 */
namespace TellaNex.Common;

using MyRow = LabeOPtionRow;

public interface ILabeOPtionRetrieveHandler : IRetrieveHandler<LabeOPtionRow, RetrieveRequest, RetrieveResponse<LabeOPtionRow>> {}

public class LabeOPtionRetrieveHandler : RetrieveRequestHandler<MyRow>, ILabeOPtionRetrieveHandler
{
    public LabeOPtionRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
