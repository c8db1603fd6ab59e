using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationRow;

namespace TellaNex.LABENTRY;

public interface ITransHostLabRegistrationRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>
{
}

/// <summary>
/// Default single-row retrieve; the LineItems detail lines come with the registration.
/// </summary>
public class TransHostLabRegistrationRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, ITransHostLabRegistrationRetrieveHandler
{
    public TransHostLabRegistrationRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
