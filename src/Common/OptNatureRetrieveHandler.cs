/*
 * Retrieves one OptNatureRow by its string key through Serenity's RetrieveRequestHandler,
 * unchanged.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// Consumers can depend on this interface without naming the concrete handler.
    /// </summary>
    public interface IOptNatureRetrieveHandler : IRetrieveHandler<OptNatureRow, RetrieveRequest, RetrieveResponse<OptNatureRow>> {}

    public class OptNatureRetrieveHandler : RetrieveRequestHandler<OptNatureRow, RetrieveRequest, RetrieveResponse<OptNatureRow>>, IOptNatureRetrieveHandler
    {
        public OptNatureRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
