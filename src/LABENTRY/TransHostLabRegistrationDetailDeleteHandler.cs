/*
 * Deletes registration detail rows through Serenity's stock delete handler with no custom steps;
 * the interface lets callers resolve it by type, and the constructor only forwards the request
 * context.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationDetailRow;

namespace TellaNex.LABENTRY;

public interface ITransHostLabRegistrationDetailDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public class TransHostLabRegistrationDetailDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, ITransHostLabRegistrationDetailDeleteHandler
{
    public TransHostLabRegistrationDetailDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
