/*
 * Handles create and update requests for SystemVoucherTypeRow with Serenity's default save logic,
 * where the row's Create and Update permissions decide which operation a caller may perform.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Administration.SystemVoucherTypeRow;

namespace TellaNex.Administration
{
    public interface ISystemVoucherTypeSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

    public class SystemVoucherTypeSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, ISystemVoucherTypeSaveHandler
    {
        public SystemVoucherTypeSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
