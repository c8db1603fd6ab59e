/*
 * Loads one registration detail row by its id through Serenity's stock retrieve handler and
 * returns it in a RetrieveResponse; the interface allows resolution by type, and the constructor
 * only forwards the request context.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationDetailRow;

namespace TellaNex.LABENTRY;

public interface ITransHostLabRegistrationDetailRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>
{
}

public class TransHostLabRegistrationDetailRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, ITransHostLabRegistrationDetailRetrieveHandler
{
    public TransHostLabRegistrationDetailRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
