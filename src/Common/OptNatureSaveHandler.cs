/*
 * Creates and updates OptNatureRow records through Serenity's SaveRequestHandler, adding no logic.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// Lets the save handler be injected by its interface.
    /// </summary>
    public interface IOptNatureSaveHandler : ISaveHandler<OptNatureRow, SaveRequest<OptNatureRow>, SaveResponse> {}

    public class OptNatureSaveHandler : SaveRequestHandler<OptNatureRow, SaveRequest<OptNatureRow>, SaveResponse>, IOptNatureSaveHandler
    {
        public OptNatureSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
