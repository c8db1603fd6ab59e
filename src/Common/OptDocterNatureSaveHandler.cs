/*
 * Creates and updates OptDocterNatureRow records through Serenity's SaveRequestHandler, with no
 * extra logic.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// Lets the save handler be injected by its interface.
    /// </summary>
    public interface IOptDocterNatureSaveHandler : ISaveHandler<OptDocterNatureRow, SaveRequest<OptDocterNatureRow>, SaveResponse> {}

    public class OptDocterNatureSaveHandler : SaveRequestHandler<OptDocterNatureRow, SaveRequest<OptDocterNatureRow>, SaveResponse>, IOptDocterNatureSaveHandler
    {
        public OptDocterNatureSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
