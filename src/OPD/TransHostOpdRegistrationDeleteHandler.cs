/*
 * After an OPD registration row is deleted, this looks up the row's patient by Uhidno and the
 * first company record. It builds a deletion notice with the voucher number, patient name, total
 * and discount amounts and the current user name. The notice is sent by SMS to the patient's
 * mobile and to both doctor numbers on the company row.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using MyRow = TellaNex.OPD.TransHostOpdRegistrationRow;

namespace TellaNex.OPD;

public interface ITransHostOpdRegistrationDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public class TransHostOpdRegistrationDeleteHandler : DeleteRequestHandler<MyRow>, ITransHostOpdRegistrationDeleteHandler
{
    protected override void OnAfterDelete()
    {
        // The framework's own post-delete steps run before any lookups or messages.
        base.OnAfterDelete();
        var flds = TransHostPatientRow.Fields;
        // Row still carries the deleted record's values here. With no matching patient, an empty
        // row leaves PatientName and MobileNo null, so the patient gets no SMS.
        var opdpat = Connection.TryFirst<TransHostPatientRow>(flds.Id == Row.Uhidno.Value) ?? new TransHostPatientRow();
        var flds1 = CompaniesRow.Fields;
        // The first company with a positive Id supplies the doctor numbers. With none, both
        // numbers stay null and no doctor is messaged.
        var Comp = Connection.TryFirst<CompaniesRow>(flds1.Id > 0) ?? new CompaniesRow();
        string message = "";

        message = "Delite OPD Registation No **" + Row.VNo + "** Pasent Name:- **" + opdpat.PatientName + "** Payment Amount :- **" + Row.TotAmount.ToString() + "** Discount Amount :-" + Row.DiscountAmount.ToString() + " user :-" + User.Identity!.Name;
        if (opdpat.MobileNo != null)
        {
            // Numbers of five characters or fewer are skipped.
            if (opdpat.MobileNo.Length > 5)
            {
                SMSController.GetProductAsync(opdpat.MobileNo, message);
            }

        }

        if (Comp.DocterMobil1 != null)
        {
            if (Comp.DocterMobil1.Length > 5)
            {
                SMSController.GetProductAsync(Comp.DocterMobil1, message);
            }

        }
        if (Comp.DocterMobil2 != null)
        {
            if (Comp.DocterMobil2.Length > 5)
            {
                SMSController.GetProductAsync(Comp.DocterMobil2, message);
            }

        }

    }

    public TransHostOpdRegistrationDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
