/*
 * Lists patient rows through the standard list handler, with paging, sorting and quick search
 * taken from the row's attributes.
 */
namespace TellaNex.LABENTRY;

public interface ITransHostPatientListHandler : IListHandler<TransHostPatientRow, ListRequest, ListResponse<TransHostPatientRow>> {}

public class TransHostPatientListHandler : ListRequestHandler<TransHostPatientRow, ListRequest, ListResponse<TransHostPatientRow>>, ITransHostPatientListHandler
{
    public TransHostPatientListHandler(IRequestContext context)
            : base(context)
    {
    }
}
