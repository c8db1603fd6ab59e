/*
 * Retrieves a single OptGnRow by its string key through Serenity's RetrieveRequestHandler.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// Declared so callers can depend on the retrieve contract and not on this class.
    /// </summary>
    public interface IOptGnRetrieveHandler : IRetrieveHandler<OptGnRow, RetrieveRequest, RetrieveResponse<OptGnRow>> {}

    public class OptGnRetrieveHandler : RetrieveRequestHandler<OptGnRow, RetrieveRequest, RetrieveResponse<OptGnRow>>, IOptGnRetrieveHandler
    {
        public OptGnRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
