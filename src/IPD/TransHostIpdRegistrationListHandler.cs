using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.IPD.TransHostIpdRegistrationRow;

namespace TellaNex.IPD;

public interface ITransHostIpdRegistrationListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

/// <summary>
/// Default list of admissions; filtering, sorting and paging come from the request.
/// </summary>
public class TransHostIpdRegistrationListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, ITransHostIpdRegistrationListHandler
{
    public TransHostIpdRegistrationListHandler(IRequestContext context)
            : base(context)
    {
    }
}
