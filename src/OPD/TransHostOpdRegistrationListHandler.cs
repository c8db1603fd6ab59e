/*
 * Serves list requests for OPD registration rows with the framework's standard list behaviour,
 * adding no filters or sorting of its own.
 */
using Serenity.Services;
using MyRow = TellaNex.OPD.TransHostOpdRegistrationRow;
namespace TellaNex.OPD;

public interface ITransHostOpdRegistrationListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

public class TransHostOpdRegistrationListHandler : ListRequestHandler<MyRow>, ITransHostOpdRegistrationListHandler
{
    public TransHostOpdRegistrationListHandler(IRequestContext context)
            : base(context)
    {
    }
}
