/*
 * Exposes deletion of SystemVoucherTypeRow records through Serenity's generic delete handler with
 * no overrides, so id lookup and the Delete permission check come from the row's attributes.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Administration.SystemVoucherTypeRow;

namespace TellaNex.Administration
{
    public interface ISystemVoucherTypeDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

    public class SystemVoucherTypeDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, ISystemVoucherTypeDeleteHandler
    {
        public SystemVoucherTypeDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
