using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.IPD.TransHostIpdRegistrationRow;

namespace TellaNex.IPD;

public interface ITransHostIpdRegistrationSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

/// <summary>
/// Save of an admission; no voucher series is read for it (the row's VNo stays as sent). A new
/// admission takes its room as a room change does: IPDNo its DocId, RegNo its patient.
/// </summary>
public class TransHostIpdRegistrationSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, ITransHostIpdRegistrationSaveHandler
{
    public TransHostIpdRegistrationSaveHandler(IRequestContext context)
            : base(context)
    {
    }

    protected override void AfterSave()
    {
        base.AfterSave();
        if (IsCreate)
            Connection.Execute("UPDATE [dbo].[Master_Host_Room] SET [IPDNo] =@DocId ,[RegNo] =@RegNo WHERE [RoomCode]=@Room",
                new { DocId = Row.DocId.ToString(), RegNo = Row.Uhidno, Room = Row.RoomCode });
    }
}
