/*
 * Serves list requests for SystemVoucherTypeRow with Serenity's stock list handler, so filtering,
 * sorting, paging and quick search over VType follow the row's attributes and View permission.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Administration.SystemVoucherTypeRow;

namespace TellaNex.Administration
{
    public interface ISystemVoucherTypeListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

    public class SystemVoucherTypeListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, ISystemVoucherTypeListHandler
    {
        public SystemVoucherTypeListHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
