using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.IPD.TransHostIpdRegistrationRow;

namespace TellaNex.IPD;

public interface ITransHostIpdRegistrationDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

/// <summary>
/// The admission is only marked deleted (IsActive -1), and the room it holds is freed.
/// </summary>
public class TransHostIpdRegistrationDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, ITransHostIpdRegistrationDeleteHandler
{
    public TransHostIpdRegistrationDeleteHandler(IRequestContext context)
            : base(context)
    {
    }

    protected override void OnAfterDelete()
    {
        base.OnAfterDelete();
        Connection.Execute("UPDATE [dbo].[Master_Host_Room] SET [IPDNo] =0 ,[RegNo] =0 WHERE [IPDNo]=@DocId",
            new { DocId = Row.DocId.ToString() });
    }
}
