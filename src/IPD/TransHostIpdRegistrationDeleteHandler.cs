using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.IPD.TransHostIpdRegistrationRow;

namespace TellaNex.IPD;

public interface ITransHostIpdRegistrationDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

/// <summary>
/// Plain Serenity delete: the admission is only marked deleted (IsActive -1).
/// </summary>
public class TransHostIpdRegistrationDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, ITransHostIpdRegistrationDeleteHandler
{
    public TransHostIpdRegistrationDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
