/*
 * Builds the data object for the printable prescription report. It loads one active prescription
 * by the report's Id, then uses that row's patient number and id to pull the patient's OPD
 * registration, patient record, linked complaints, diagnoses, examinations, family history, vitals
 * and medical advice, plus company and lookup lists. The doctor and department are loaded in
 * order, because the department key comes from the loaded doctor. All queries share one connection
 * opened for the prescription row's connection key, and Customize sets the PDF page size used when
 * the Razor design is rendered.
 */
using System.Data;
using TellaNex.Administration.Entities;
using TellaNex.LAB;
using TellaNex.LAB.Entities;
using TellaNex.LABENTRY;
using TellaNex.OPD;

namespace TellaNex.Prescription.TransHostPrescription;

[ReportDesign("~/Modules/Prescription/TransHostPrescription/PrescriptionReport.cshtml"), Report("Prescription.TransHostPrescription")]
public class PrescriptionReport(ISqlConnections sqlConnections) : IReport, ICustomizeHtmlToPdf
{
    /// <summary>
    /// Prescription id held as a string; the query below compares it against the long Id field.
    /// </summary>
    public string Id { get; set; }
    protected ISqlConnections SqlConnections { get; } = sqlConnections;

    public object GetData()
    {
        var data = new PrescriptionReportData();

        using var connection = SqlConnections.NewFor<TransHostPrescriptionRow>();
        var pr = TransHostPrescriptionRow.Fields;
        // Only an active row (IsActive 1) matches; if none does, an empty row stands in so the
        // reads below never dereference null.
        data.Prescription = connection.TryFirst<TransHostPrescriptionRow>(q => q
            .SelectTableFields()
            .Select()
            .Where(pr.Id == Id && pr.IsActive == 1)) ?? new TransHostPrescriptionRow();

        // Convert.ToInt32 turns a null Uhid or Id into 0, so a missing prescription leads to
        // queries keyed on 0; a value beyond int range throws OverflowException.
        var uhid = Convert.ToInt32(data.Prescription.Uhid);
        var pid = Convert.ToInt32(data.Prescription.Id);

        var companyRow = CompaniesRow.Fields;
        // With no Where clause, this takes whichever company row the database returns first.
        data.Company = connection.TryFirst<CompaniesRow>(x => x
        .SelectTableFields()
        .Select()) ?? new CompaniesRow();

        var d = TransHostOpdRegistrationRow.Fields;
        // There is no fallback here, so data.OPD stays null when the patient has no registration.
        data.OPD = connection.TryFirst<TransHostOpdRegistrationRow>(q => q
        .SelectTableFields()
        .Select(d.DocId)
        .Where(d.Uhidno == uhid));

        var mht = MasterHostTestRow.Fields;
        // Unfiltered: this returns every test row.
        data.Test = connection.List<MasterHostTestRow>(p => p
        .SelectTableFields()
        .Select(mht.TestName));

        var Complan = PrescriptioncomplantE1Row.Fields;
        data.Complanet = connection.List<PrescriptioncomplantE1Row>(q => q
        .SelectTableFields()
        .Select(Complan.Pid)
        .Where(Complan.Pid == pid));

        var Complan1 = PrescriptioncomplantRow.Fields;
        // Unfiltered complaint table, unlike the Pid-filtered linking rows loaded just above; the
        // same pairing repeats for examination and family history.
        data.Complanet1 = connection.List<PrescriptioncomplantRow>(q => q
        .SelectTableFields()
        .Select(Complan1.Id));

        var Digno = PrescriptionDignisisRow.Fields;
        data.Dignosis = connection.List<PrescriptionDignisisRow>(q => q
        .SelectTableFields()
        .Select(Digno.Pid)
        .Where(Digno.Pid == pid));

        var Examin = PrescriptionExaminationE1Row.Fields;
        data.Examination = connection.List<PrescriptionExaminationE1Row>(q => q
        .SelectTableFields()
        .Select(Examin.PId)
        .Where(Examin.PId == pid));

        var Examin1 = PrescriptionExaminationRow.Fields;
        data.Examination1 = connection.List<PrescriptionExaminationRow>(q => q
        .SelectTableFields()
        .Select(Examin1.Id));

        var Famli = PrescriptionFamilyHistoryE1Row.Fields;
        data.FamliHistry = connection.List<PrescriptionFamilyHistoryE1Row>(q => q
        .SelectTableFields()
        .Select(Famli.PId)
        .Where(Famli.PId == pid));

        var Famli1 = PrescriptionFamilyHistoryRow.Fields;
        data.FamliHistry1 = connection.List<PrescriptionFamilyHistoryRow>(q => q
        .SelectTableFields()
        .Select(Famli1.Id));

        var Pasent = TransHostPatientRow.Fields;
        // Matches the patient row's own Id against the prescription's Uhid.
        data.PasentHistry = connection.List<TransHostPatientRow>(q => q
        .SelectTableFields()
        .Select(Pasent.Uhid)
        .Where(Pasent.Id == uhid));

        var ti = PrescriptionVitelsRow.Fields;
        // Vitals, and the advice below, must also have IsActive 1.
        data.Vitels = connection.List<PrescriptionVitelsRow>(q => q
        .SelectTableFields()
        .Select(ti.Id)
        .Where(ti.Pid == pid && ti.IsActive == 1));

        var Me = PrescriptionMedAdviceRow.Fields;
        data.MedAdvice = connection.List<PrescriptionMedAdviceRow>(q => q
        .SelectTableFields()
        .Select(Me.Pid)
        .Where(Me.Pid == pid && Me.IsActive == 1));

        var docter = MasterDoctorRow.Fields;
        // When DoctorCode is null, Convert.ToInt32 gives 0, so the query matches only a doctor
        // with Id 0; otherwise data.docter is null.
        if (data.Prescription.DoctorCode.HasValue)
        {
            data.docter = connection.TryFirst<MasterDoctorRow>(q => q
            .SelectTableFields()
            .Select()
            .Where(docter.Id == Convert.ToInt32(data.Prescription.DoctorCode)));
        }
        else
        {
            data.docter = connection.TryFirst<MasterDoctorRow>(q => q
            .SelectTableFields()
            .Select()
            .Where(docter.Id == Convert.ToInt32(data.Prescription.DoctorCode)));
        }

        var Depart = MasterDepartmentRow.Fields;
        // The ?. turns a missing doctor into department key 0; an empty department row stands in
        // when nothing matches.
        data.Department = connection.TryFirst<MasterDepartmentRow>(q => q
        .SelectTableFields()
        .Select(Depart.DepartmentName).Where(Depart.Id == Convert.ToInt32(data.docter?.DepartmentCode))) ?? new MasterDepartmentRow();

        return data;
    }

    public void Customize(IHtmlToPdfOptions options)
    {
        // Sets the page size for the HTML-to-PDF conversion.
        options.PageSize = "A4";
    }
}
