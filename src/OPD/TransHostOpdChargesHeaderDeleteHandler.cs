/*
 * After an OPD charges header is deleted, builds a text with its voucher number, the patient's
 * name, the final amount and the current user's name. That text goes to
 * SMSController.GetProductAsync for the patient's mobile and for up to two doctor numbers taken
 * from the first company row.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.OPD;
public interface ITransHostOpdChargesHeaderDeleteHandler : IDeleteHandler<TransHostOpdChargesHeaderRow, DeleteRequest, DeleteResponse> { }

public class TransHostOpdChargesHeaderDeleteHandler(IRequestContext context) : DeleteRequestHandler<TransHostOpdChargesHeaderRow,
    DeleteRequest, DeleteResponse>(context), ITransHostOpdChargesHeaderDeleteHandler
{
    /// <summary>
    /// Runs after the base delete logic and reads Uhid, VNo and FinalAmount from Row.
    /// </summary>
    protected override void OnAfterDelete()
    {
        base.OnAfterDelete();
        var pat = LABENTRY.TransHostPatientRow.Fields;
        // If no patient matches, an empty row is used, so PatientName is blank and the mobile
        // check below skips the patient.
        var Patient = Connection.TryFirst<LABENTRY.TransHostPatientRow>(pat.Id == Row.Uhid.Value)
       ?? new LABENTRY.TransHostPatientRow();

        var comp = Administration.Entities.CompaniesRow.Fields;
        var doc = Connection.TryFirst<Administration.Entities.CompaniesRow>(comp.Id > 0)
        ?? new Administration.Entities.CompaniesRow();

        string message = "";

        message = "Delite OPD charg No **" + Row.VNo + "** Pasent Name:- **" + Patient.PatientName + "** Payment Amount :- **" + Row.FinalAmount.ToString() + "**  user :-" + this.User.Identity.Name;

        // Numbers of five characters or fewer are skipped, and the two doctor numbers follow the
        // same rule.
        if (Patient.MobileNo != null && Patient.MobileNo.Length > 5)
        {
            SMSController.GetProductAsync(Patient.MobileNo, message);
        }

        if (doc.DocterMobil1 != null && doc.DocterMobil1.Length > 5)
        {
            SMSController.GetProductAsync(doc.DocterMobil1, message);
        }

        if (doc.DocterMobil2 != null && doc.DocterMobil2.Length > 5)
        {
            SMSController.GetProductAsync(doc.DocterMobil2, message);
        }
    }
}
