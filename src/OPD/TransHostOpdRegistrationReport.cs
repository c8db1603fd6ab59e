/*
 * Gathers the data for the printable OPD registration report. It opens a connection for the
 * registration table, loads the registration by Id, then its patient through Uhidno, then the
 * first company with its currency symbol. It returns all three as one OpdRegistrationReportData
 * for the Razor design. A missing row is replaced by an empty one, so the template never receives
 * a null Order, Patient or Company.
 */
using Serenity.Data;
using Serenity.Reporting;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using System.Data;
using MyRow = TellaNex.OPD.TransHostOpdRegistrationRow;
using MyRow1 = TellaNex.LABENTRY.TransHostPatientRow;

namespace TellaNex.OPD;

[Report("OPD.TransHostOpdRegistrationReport"), ReportDesign("~/Modules/OPD/TransHostOpdRegistration/TransHostOpdRegistrationReport.cshtml")]
public class TransHostOpdRegistrationReport : IReport, ICustomizeHtmlToPdf
{
    protected ISqlConnections SqlConnections { get; }

    public TransHostOpdRegistrationReport(ISqlConnections sqlConnections)
    {
        SqlConnections = sqlConnections;
    }
    /// <summary>
    /// This is the registration key that GetData looks up, and it must be set before GetData runs.
    /// </summary>
    public long Id { get; set; }


    public object GetData()
    {
        OpdRegistrationReportData result = new OpdRegistrationReportData();
       
        using (var connection = SqlConnections.NewFor<MyRow>())
        {
             
            var flds = TransHostOpdRegistrationRow.Fields;
            result.Order = connection.TryById<MyRow>(Id, q => q.SelectTableFields()) ?? new MyRow();

            var flds1 = TransHostPatientRow.Fields;
            // This uses the Uhidno of the loaded order. When the order was not found, it is the
            // empty row's Uhidno.
            result.Patient = connection.TryFirst<MyRow1>(flds1.Id == result.Order.Uhidno.Value) ?? new MyRow1();

            var flds2 = CompaniesRow.Fields;
            // The joined currency symbol is selected on top of the table fields, so the report can
            // show amounts with the company's symbol.
            result.Company = connection.TryFirst<TellaNex.Administration.Entities.CompaniesRow>(q => q.SelectTableFields().Select(flds2.CurrencyCurrencySymbol).Where(flds2.Id > 0)) ?? new TellaNex.Administration.Entities.CompaniesRow();
        }

        return result;
    }
    /// <summary>
    /// The PDF conversion options are left as they are.
    /// </summary>
    public void Customize(IHtmlToPdfOptions options)
    {
    }
}
/// <summary>
/// Bundles the three rows the report design reads.
/// </summary>
public class OpdRegistrationReportData
{
    public MyRow Order { get; set; }
    public TellaNex.LABENTRY.TransHostPatientRow Patient { get; set; }
    public TellaNex.Administration.Entities.CompaniesRow Company { get; set; }

}
