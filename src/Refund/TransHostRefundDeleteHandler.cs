/*
 * Deletes a refund record through Serenity's standard delete pipeline, then sends a text about it.
 * After the base after-delete step, it loads the patient matched by the refund's RegNo and the
 * first company with a positive Id. It then builds one message from the refund number, patient
 * name, amount and current user name, and passes that message to SMSController.GetProductAsync for
 * the patient and for up to two company doctor numbers.
 */
using Serenity.Data;
using Serenity.Services;
using TellaNex.LABENTRY;
using MyRow = TellaNex.Refund.TransHostRefundRow;

namespace TellaNex.Refund;

public interface ITransHostRefundDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public class TransHostRefundDeleteHandler : DeleteRequestHandler<MyRow>, ITransHostRefundDeleteHandler
{
    public TransHostRefundDeleteHandler(IRequestContext context)
        : base(context)
    {
    }

    protected override void OnAfterDelete()
    {
        base.OnAfterDelete();

        var fielddata = TransHostPatientRow.Fields;
        // TryFirst yields null when no row matches, and the empty fallback row makes the later
        // property reads return null instead of throwing.
        TransHostPatientRow prow = this.Connection.TryFirst<TransHostPatientRow>(fielddata.Id == Row.RegNo.Value)
            ?? new TransHostPatientRow();
        var companyfielddata = Administration.Entities.CompaniesRow.Fields;
        Administration.Entities.CompaniesRow crow = this.Connection.TryFirst<Administration.Entities.CompaniesRow>(companyfielddata.Id > 0)
            ?? new Administration.Entities.CompaniesRow();

        string message = "Delite OPD refund No **" + Row.VNo.ToString() + "** Pasent Name:- **" + prow.PatientName + "** Payment Amount :- **" + Row.Amount.ToString() + "**  user :-" + User.Identity.Name;
        // A null number, or one of five characters or fewer, is skipped, and each of the three
        // recipients is checked separately, so any mix of them may get the message.
        if (prow.MobileNo != null && prow.MobileNo.Length > 5)
        {
            SMSController.GetProductAsync(prow.MobileNo, message);
        }

        if (crow.DocterMobil1 != null && crow.DocterMobil1.Length > 5)
        {
            SMSController.GetProductAsync(crow.DocterMobil1, message);
        }

        if (crow.DocterMobil2 != null && crow.DocterMobil2.Length > 5)
        {
            SMSController.GetProductAsync(crow.DocterMobil2, message);
        }
    }
}
