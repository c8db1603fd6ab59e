/*
 * Retrieves one OptDocterNatureRow by its string key through Serenity's RetrieveRequestHandler,
 * unchanged.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// Consumers can depend on this interface and leave the concrete class unnamed.
    /// </summary>
    public interface IOptDocterNatureRetrieveHandler : IRetrieveHandler<OptDocterNatureRow, RetrieveRequest, RetrieveResponse<OptDocterNatureRow>> {}

    public class OptDocterNatureRetrieveHandler : RetrieveRequestHandler<OptDocterNatureRow, RetrieveRequest, RetrieveResponse<OptDocterNatureRow>>, IOptDocterNatureRetrieveHandler
    {
        public OptDocterNatureRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
