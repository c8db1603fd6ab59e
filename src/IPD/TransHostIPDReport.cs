/*
 * Builds the data a Serenity report renders from its cshtml design. It fetches the IPD
 * registration whose key is Id, then the patient that registration's Uhidno points to, then a
 * company row. It packs all three into a TransHostIPDCASESEET. Each lookup falls back to an empty
 * row, so the template never receives a null object.
 */
using Serenity.Data;
using Serenity.Reporting;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using System.Net.Http;

namespace TellaNex.IPD;

[Report("IPD.TransHostIPDReport"), ReportDesign("~/Modules/IPD/TransHostIpdRegistration/IPDReport.cshtml")]
public class TransHostIPDReport(ISqlConnections sqlConnections) : IReport, ICustomizeHtmlToPdf
{
    protected ISqlConnections SqlConnections { get; } = sqlConnections;

    public long Id { get; set; }

    public object GetData()
    {
        TransHostIPDCASESEET result = new TransHostIPDCASESEET();
        using var connection = SqlConnections.NewFor<TransHostIpdRegistrationRow>();

        result.IPD = connection.TryById<TransHostIpdRegistrationRow>(Id, q =>
        {
            q.SelectTableFields()
                .Select(TransHostIpdRegistrationRow.Fields.Complaint)
                .Select(TransHostIpdRegistrationRow.Fields.Disease)
                .Select(TransHostIpdRegistrationRow.Fields.VNo)
                .Select(TransHostIpdRegistrationRow.Fields.QRURL);
        }) ?? new TransHostIpdRegistrationRow();
        // If the registration was not found or its Uhidno is null, GetValueOrDefault yields 0, so
        // the patient lookup searches for Id 0.
        result.Patient = connection.TryFirst<TransHostPatientRow>(TransHostPatientRow.Fields.Id == result.IPD.Uhidno.GetValueOrDefault()) ?? new TransHostPatientRow();
        // No ordering is given, so when several companies have Id > 0, which one comes first
        // depends on the database.
        result.Company = connection.TryFirst<CompaniesRow>(q =>
        {
            q
            .SelectTableFields()
            .Select(CompaniesRow.Fields.CurrencyCurrencySymbol)
            .Where(CompaniesRow.Fields.Id > 0);
        }) ?? new CompaniesRow();

        return result;
    }

    /// <summary>
    /// Left empty, so the PDF uses the default options unchanged.
    /// </summary>
    public void Customize(IHtmlToPdfOptions options)
    {
    }
}

public class TransHostIPDCASESEET
{
    public TransHostIpdRegistrationRow IPD { get; set; }
    public TransHostPatientRow Patient { get; set; }
    public CompaniesRow Company { get; set; }
}
