/*
 * Supplies the CRUD handlers for prescriptions, and only save adds behaviour. After the base save,
 * it looks up the linked patient and a company record, then sends a text message with the patient
 * name, the prescription's link and the current user name. The message goes to the patient's
 * mobile and to each doctor number on the company record, and the second doctor number also gets a
 * file message with the same link. The other three handlers inherit the base pipeline unchanged.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
namespace TellaNex.Prescription;

public interface ITransHostPrescriptionSaveHandler : ISaveHandler<TransHostPrescriptionRow, SaveRequest<TransHostPrescriptionRow>, SaveResponse>
{
}

public interface ITransHostPrescriptionDeleteHandler : IDeleteHandler<TransHostPrescriptionRow, DeleteRequest, DeleteResponse>
{
}

public interface ITransHostPrescriptionRetrieveHandler : IRetrieveHandler<TransHostPrescriptionRow, RetrieveRequest, RetrieveResponse<TransHostPrescriptionRow>>
{
}

public interface ITransHostPrescriptionListHandler : IListHandler<TransHostPrescriptionRow, ListRequest, ListResponse<TransHostPrescriptionRow>>
{
}
public class TransHostPrescriptionSaveHandler : SaveRequestHandler<TransHostPrescriptionRow, SaveRequest<TransHostPrescriptionRow>, SaveResponse>, ITransHostPrescriptionSaveHandler
{
    protected override void AfterSave()
    {
        // Called before any message is built, so the base after-save work finishes first.
        base.AfterSave();
        var r = TellaNex.LABENTRY.TransHostPatientRow.Fields;
        // Finds the patient by the row's Uhid. When no patient matches, an empty row is used
        // instead, and its null mobile skips the patient message below.
        TellaNex.LABENTRY.TransHostPatientRow Ptransprescription = Connection.TryFirst<TellaNex.LABENTRY.TransHostPatientRow>(r.Id == Row.Uhid.Value) ?? new TellaNex.LABENTRY.TransHostPatientRow();
        var rcom = TellaNex.Administration.Entities.CompaniesRow.Fields;
        // Takes the first company row with a positive Id. When there is none, it falls back to an
        // empty row whose null numbers skip every doctor message.
        TellaNex.Administration.Entities.CompaniesRow Pcom = Connection.TryFirst<TellaNex.Administration.Entities.CompaniesRow>(rcom.Id > 0) ?? new TellaNex.Administration.Entities.CompaniesRow();
        // Stays empty unless the request is a create or an update, which choose the New or the
        // Update wording.
        string sms = "";
        if (IsCreate)
        {
            sms = "New Prescription  Pasent Name:- **" + Ptransprescription.PatientName + " https://clinic-portal.example/api/Prescription?id=" + Row.Id.ToString() + " user :-" + User.Identity.Name;
        }
        else if (IsUpdate)
        {
            sms = "Update Prescription  Pasent Name:- **" + Ptransprescription.PatientName + " https://clinic-portal.example/api/Prescription?id=" + Row.Id.ToString() + " user :-" + User.Identity.Name;
        }
        // A number is used only when it is longer than five characters, so 12345 is skipped and
        // 123456 gets the message.
        if (Ptransprescription.MobileNo != null && Ptransprescription.MobileNo.Length > 5)
        {
            SMSController.GetProductAsync(Ptransprescription.MobileNo, sms);
        }
        if (Pcom.DocterMobil1 != null && Pcom.DocterMobil1.Length > 5)
        {
            SMSController.GetProductAsync(Pcom.DocterMobil1, sms);
        }
        if (Pcom.DocterMobil2 != null && Pcom.DocterMobil2.Length > 5)
        {
            SMSController.GetProductAsync(Pcom.DocterMobil2, sms);
        }
        if (Pcom.DocterMobil2 != null && Pcom.DocterMobil2.Length > 5)
        {
            SMSController.GetProductfileAsync(Pcom.DocterMobil2, sms,"https://clinic-portal.example/api/Prescription?id=" + Row.Id.ToString());
        }


    }
    public TransHostPrescriptionSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class TransHostPrescriptionDeleteHandler : DeleteRequestHandler<TransHostPrescriptionRow, DeleteRequest, DeleteResponse>, ITransHostPrescriptionDeleteHandler
{
    public TransHostPrescriptionDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class TransHostPrescriptionRetrieveHandler : RetrieveRequestHandler<TransHostPrescriptionRow, RetrieveRequest, RetrieveResponse<TransHostPrescriptionRow>>, ITransHostPrescriptionRetrieveHandler
{
    public TransHostPrescriptionRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class TransHostPrescriptionListHandler : ListRequestHandler<TransHostPrescriptionRow, ListRequest, ListResponse<TransHostPrescriptionRow>>, ITransHostPrescriptionListHandler
{
    public TransHostPrescriptionListHandler(IRequestContext context)
            : base(context)
    {
    }
}
