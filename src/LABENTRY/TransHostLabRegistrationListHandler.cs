using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationRow;

namespace TellaNex.LABENTRY;

public interface ITransHostLabRegistrationListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>>
{
}

/// <summary>
/// Default list behaviour. Filtering, sorting and paging come from the request and the row
/// attributes.
/// </summary>
public class TransHostLabRegistrationListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, ITransHostLabRegistrationListHandler
{
    public TransHostLabRegistrationListHandler(IRequestContext context)
            : base(context)
    {
    }
}
