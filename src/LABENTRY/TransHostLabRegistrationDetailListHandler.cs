/*
 * Lists registration detail rows through Serenity's stock list handler, which takes sorting,
 * filtering and paging from the request; nothing is overridden, and the constructor only forwards
 * the request context.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationDetailRow;

namespace TellaNex.LABENTRY;

public interface ITransHostLabRegistrationDetailListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>>
{
}

public class TransHostLabRegistrationDetailListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, ITransHostLabRegistrationDetailListHandler
{
    public TransHostLabRegistrationDetailListHandler(IRequestContext context)
            : base(context)
    {
    }
}
