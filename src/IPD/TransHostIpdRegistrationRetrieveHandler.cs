/*
 * Registers the default Serenity retrieve handler for admission rows behind an interface, so
 * callers can take it from dependency injection; nothing is overridden.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.IPD.TransHostIpdRegistrationRow;

namespace TellaNex.IPD;

public interface ITransHostIpdRegistrationRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

/// <summary>
/// Default single-row retrieve of an admission.
/// </summary>
public class TransHostIpdRegistrationRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, ITransHostIpdRegistrationRetrieveHandler
{
    public TransHostIpdRegistrationRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
