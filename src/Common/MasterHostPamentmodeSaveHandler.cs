using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.MasterHostPamentmodeRow;

namespace TellaNex.Common
{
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
