/*
 * Handles retrieve requests for a single OPD registration row by its key, using the framework's
 * standard retrieve behaviour unchanged.
 */
using Serenity.Services;
using MyRow = TellaNex.OPD.TransHostOpdRegistrationRow;

namespace TellaNex.OPD;

public interface ITransHostOpdRegistrationRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

public class TransHostOpdRegistrationRetrieveHandler : RetrieveRequestHandler<MyRow>, ITransHostOpdRegistrationRetrieveHandler
{
    public TransHostOpdRegistrationRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
