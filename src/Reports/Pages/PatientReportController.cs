/*
 * Renders a single patient record with company details through one of two Razor views. Index and
 * Index1 take the same id and call the same GetData; only the view path differs. GetData looks up
 * the patient by id and the first company row, and replaces either missing row with an empty one
 * so the view always gets objects.
 */
using Microsoft.AspNetCore.Mvc;
using OfficeOpenXml;
using Serenity.Data;
using Serenity.Web;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;


namespace TellaNex.Reports.Pages
{
    /// <summary>
    /// Needs the "Report:Patient" read permission rather than the sale-report permission used by
    /// the other report controllers.
    /// </summary>
    [PageAuthorize, ReadPermission("Report:Patient")]
    public class PatientReportController : Controller
    {
        public long Id { get; set; }
        public PatientReportController(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }
        protected ISqlConnections SqlConnections { get; }

        [Route("LABENTRY/PatientReport")]
        public ActionResult Index(int Id)
        {
            // The id comes from the query string or route; if it is absent, the model binder sets
            // it to 0.
            var data = GetData(Id);
            return View("~/Modules/Reports/Patient/TransHostPatientReport.cshtml", data);
        }

        [Route("LABENTRY/PatientReport1")]
        public ActionResult Index1(int Id)
        {
            var data = GetData(Id);
            return View("~/Modules/Reports/Patient/TransHostPatientReport1.cshtml", data);
        }

        public object GetData(int id)
        {
            var data = new PatientData();

            using (var connection = SqlConnections.NewFor<TransHostPatientRow>())
            {
                var po = TransHostPatientRow.Fields;
                // When no patient has this id, an empty TransHostPatientRow is returned instead of
                // null.
                data.Patient = connection.TryFirst<TransHostPatientRow>(
                     po.Id == id) ?? new TransHostPatientRow();

                var s = CompaniesRow.Fields;
                // The joined currency symbol is selected along with the company's own fields, so
                // the view can format amounts.
                data.Company = connection.TryFirst<CompaniesRow>(q => q
                .SelectTableFields()
                .Select(s.CurrencyCurrencySymbol)
                .Where(s.Id > 0)) ?? new CompaniesRow();
            }
            return data;
        }
    }

    public class PatientData
    {
        public TransHostPatientRow Patient { get; set; }
        public CompaniesRow Company { get; set; }
    }
}
