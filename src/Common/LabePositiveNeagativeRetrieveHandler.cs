/*
 * Retrieves a single LabePositiveNeagative row by key via Serenity's RetrieveRequestHandler,
 * unchanged; the interface types the RetrieveResponse to this row for its callers.
 */
namespace TellaNex.Common;

using MyRow = LabePositiveNeagativeRow;

public interface ILabePositiveNeagativeRetrieveHandler : IRetrieveHandler<LabePositiveNeagativeRow, RetrieveRequest, RetrieveResponse<LabePositiveNeagativeRow>> {}

public class LabePositiveNeagativeRetrieveHandler : RetrieveRequestHandler<MyRow>, ILabePositiveNeagativeRetrieveHandler
{
    public LabePositiveNeagativeRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
