/*
 * Builds the data behind a printable refund report. It loads the refund by Id, then the patient
 * matched by that refund's RegNo, then a company row, all on one connection. The three rows go
 * into a TransHostRefund model for the Razor design, and any missing row is replaced by an empty
 * row object.
 */
using Serenity.Data;
using Serenity.Reporting;
using TellaNex.Administration.Entities; // Needed for: CompaniesRow
using TellaNex.LABENTRY; // Needed for: TransHostPatientRow

namespace TellaNex.Refund;
  
[ReportAttribute("Refund.TransHostRefundReport")]
[ReportDesignAttribute("~/Modules/Refund/TransHostRefund/RefundReport.cshtml")]
public class TransHostRefundReport(ISqlConnections sqlConnections) : IReport, ICustomizeHtmlToPdf
{
    protected ISqlConnections SqlConnections { get; } = sqlConnections;
    /// <summary>
    /// Key of the refund to print; GetData reads it, so it must be set before the call.
    /// </summary>
    public long Id { get; set; }

    public object GetData()
    {
        var model = new TransHostRefund();

        using (var connection = SqlConnections.NewFor<TransHostRefundRow>())
        {
            var fld = TransHostRefundRow.Fields;
            // Amount, Type, VNo and QRURL are selected on top of the table fields.
            model.Refund = connection.TryById<TransHostRefundRow>(Id, q => q
                .SelectTableFields()
                .Select(fld.Amount)
                .Select(fld.Type)
                .Select(fld.VNo)
                .Select(fld.QRURL)) ?? new TransHostRefundRow();
            var fld1 = TransHostPatientRow.Fields;
            // Uses the refund's RegNo, so it must run after the refund is loaded.
            model.Patient = connection.TryFirst<TransHostPatientRow>(fld1.Id == model.Refund.RegNo.Value) ?? new TransHostPatientRow();

            var fld2 = CompaniesRow.Fields;
            // No ordering is given, so which company with a positive Id comes first is up to the
            // database.
            model.Company = connection.TryFirst<CompaniesRow>(q => q.SelectTableFields().Select(fld2.CurrencyCurrencySymbol).Where(fld2.Id > 0)) ?? new CompaniesRow();

        }
        return model;
    }

    public void Customize(IHtmlToPdfOptions options)
    {
    }
}


public class TransHostRefund
{
    public TransHostRefundRow Refund { get; set; }
    public TransHostPatientRow Patient { get; set; }
    public CompaniesRow Company { get; set; }
}
