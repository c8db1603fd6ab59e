/*
 * Gathers the data for a printable OPD charges report. Given Id, it loads the header, the detail
 * lines whose ChDocid equals Id, the patient for the header's Uhid, and the first company row with
 * its currency symbol, all on one connection. These are returned together in an
 * OpdChargesHeaderReportData for the cshtml design named in ReportDesign. Customize leaves the PDF
 * options unchanged.
 */
using Serenity;
using Serenity.Data;
using Serenity.Reporting;
using System.Collections.Generic;
using System.Data;

namespace TellaNex.OPD;

[ReportDesign("~/Modules/OPD/TransHostOpdChargesHeader/TransHostOpdChargesHeaderReport.cshtml")]
[Report("OPD.TransHostOpdChargesHeaderReport")]
public class TransHostOpdChargesHeaderReport(ISqlConnections sqlConnections) : IReport, ICustomizeHtmlToPdf
{
    protected ISqlConnections SqlConnections { get; } = sqlConnections;

    /// <summary>
    /// Id of the header to print; GetData uses it both for the header lookup and for the detail
    /// filter.
    /// </summary>
    public long Id { get; set; }

    public object GetData()
    {
        using (var connection = SqlConnections.NewFor<TransHostOpdChargesHeaderRow>())
        {
            var order = TransHostOpdChargesHeaderRow.Fields;
            var data = new OpdChargesHeaderReportData();

            // If no header has this Id, an empty row is used in place of null.
            data.Order = connection.TryById<TransHostOpdChargesHeaderRow>(Id, q => q
                .SelectTableFields()
            ) ?? new TransHostOpdChargesHeaderRow();

            var det = TransHostOpdChargesDetailRow.Fields;

            // Besides the table fields, each detail line carries the joined doctor and charge
            // names along with its unit, rate and amount.
            data.Details = connection.List<TransHostOpdChargesDetailRow>(q =>
                q.SelectTableFields()
                .Select(det.DoctorCodeDoctorName1)
                .Select(det.ChargeCodeChargeName1)
                .Select(det.Unit)
                .Select(det.Amount)
                .Select(det.Rate)
                .Where(det.ChDocid == Id));


            var pat = LABENTRY.TransHostPatientRow.Fields;
            data.Patient = connection.TryFirst<LABENTRY.TransHostPatientRow>(pat.Id == data.Order.Uhid.Value)
           ?? new LABENTRY.TransHostPatientRow();


            var x = Administration.Entities.CompaniesRow.Fields;
            // TryFirst with Id > 0 takes the first company row that has a positive Id; the
            // currency symbol is selected in addition to the table fields.
            data.Company = connection.TryFirst<Administration.Entities.CompaniesRow>(q =>
            q.SelectTableFields()
            .Select(x.CurrencyCurrencySymbol)
            .Where(x.Id > 0)
           ) ?? new Administration.Entities.CompaniesRow();
            return data;
        }
    }
    public void Customize(IHtmlToPdfOptions options)
    {
    }
}

/// <summary>
/// Holds the four parts that GetData fills for the report view.
/// </summary>
public class OpdChargesHeaderReportData()
{
    public TransHostOpdChargesHeaderRow Order { get; set; }
    public List<TransHostOpdChargesDetailRow> Details { get; set; }

    public LABENTRY.TransHostPatientRow Patient { get; set; }

    public Administration.Entities.CompaniesRow Company { get; set; }
}
