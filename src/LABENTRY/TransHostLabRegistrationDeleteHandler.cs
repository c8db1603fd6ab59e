using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationRow;

namespace TellaNex.LABENTRY;

public interface ITransHostLabRegistrationDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

/// <summary>
/// Plain Serenity delete: the registration is only marked deleted (IsActive -1), its lines stay.
/// </summary>
public class TransHostLabRegistrationDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, ITransHostLabRegistrationDeleteHandler
{
    public TransHostLabRegistrationDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
