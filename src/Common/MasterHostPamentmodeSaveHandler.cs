using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.MasterHostPamentmodeRow;

namespace TellaNex.Common
{
    public interface IMasterHostPamentmodeSaveHandler : ISaveHandler<MasterHostPamentmodeRow, SaveRequest<MasterHostPamentmodeRow>, SaveResponse> {}

    /// <summary>
    /// Inserts and updates both pass through this handler; NotNull and Size rules on the row are
    /// applied here.
    /// </summary>
    public class MasterHostPamentmodeSaveHandler : SaveRequestHandler<MyRow>, IMasterHostPamentmodeSaveHandler
    {
        public MasterHostPamentmodeSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
