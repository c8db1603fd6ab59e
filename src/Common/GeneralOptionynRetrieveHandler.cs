/*
 * Fetches a single GeneralOptionyn row by its key through Serenity's RetrieveRequestHandler,
 * adding nothing of its own; the interface types the response to this row.
 */
namespace TellaNex.Common;

using MyRow = GeneralOptionynRow;

public interface IGeneralOptionynRetrieveHandler : IRetrieveHandler<GeneralOptionynRow, RetrieveRequest, RetrieveResponse<GeneralOptionynRow>> {}

public class GeneralOptionynRetrieveHandler : RetrieveRequestHandler<MyRow>, IGeneralOptionynRetrieveHandler
{
    public GeneralOptionynRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
