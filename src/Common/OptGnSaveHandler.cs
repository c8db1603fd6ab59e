/*
 * Creates and updates OptGnRow records through Serenity's SaveRequestHandler, without custom
 * steps.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// The interface lets the save handler be injected without referencing the class.
    /// </summary>
    public interface IOptGnSaveHandler : ISaveHandler<OptGnRow, SaveRequest<OptGnRow>, SaveResponse> {}

    public class OptGnSaveHandler : SaveRequestHandler<OptGnRow, SaveRequest<OptGnRow>, SaveResponse>, IOptGnSaveHandler
    {
        public OptGnSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
