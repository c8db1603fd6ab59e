/*
 * Serves a lab-registration report page filtered by an optional date range. Index renders every
 * active registration, and Search turns the posted start and end text into nullable dates before
 * calling the same GetData. GetData picks one of four queries depending on which dates are
 * present, then adds all active detail lines, the test master list and the first company row to a
 * LabReportData for the view.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Web;
using TellaNex.Administration.Entities;
using TellaNex.LAB;
using TellaNex.LAB.Entities;
using TellaNex.LABENTRY;
using System;
using System.Collections.Generic;
using OfficeOpenXml;

namespace TellaNex.Reports.Pages
{
    /// <summary>
    /// Uses the same "Report:Sale Report" read permission as the DC report.
    /// </summary>
    [PageAuthorize, ReadPermission("Report:Sale Report")]
    public class LabReportController : Controller
    {
        public LabReportController(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }
        protected ISqlConnections SqlConnections { get; }
        [Route("Reports/LabReport")]
        public ActionResult Index()
        {
            var d = GetData();
            return View("~/Modules/Reports/LabReport/LabReportIndex.cshtml", d);
        }
        /// <summary>
        /// A POST to the same route as Index; the filtered data goes to the same view.
        /// </summary>
        [HttpPost, Route("Reports/LabReport")]
        public ActionResult Search(string StartDate,
            string EndDate)
        {
            DateTime? st = null;
            DateTime? end = null;

            // A blank field stays null, which leaves that side of the range open in GetData;
            // unparseable text throws a FormatException.
            if (!String.IsNullOrWhiteSpace(StartDate))
            {
                st =Convert.ToDateTime(StartDate);
            }
            if (!String.IsNullOrWhiteSpace(EndDate))
            {
                end =  Convert.ToDateTime(EndDate);
            }
            var d = GetData(st,end);
            return View("~/Modules/Reports/LabReport/LabReportIndex.cshtml", d);
        }
        public object GetData(DateTime? startDate = null, DateTime? endDate = null)
        {
            var data = new LabReportData();

            using (var connection = SqlConnections.NewFor<TransHostLabRegistrationRow>())
            {
                var o = TransHostLabRegistrationRow.Fields;
                var od = TransHostLabRegistrationDetailRow.Fields;
                // Either end of the range can be left open. For example, a start date with no end
                // date lists all active registrations from that day on, and with neither date
                // every active registration is listed.
                if (startDate != null && endDate ==null)
                {
                    data.Lab = connection.List<TransHostLabRegistrationRow>(
                 q => q.SelectTableFields()
                       .Select(o.PatientName)
                       .Where(o.VDate >= startDate.Value && o.IsActive == 1)) ?? new List<TransHostLabRegistrationRow>();
                }
                else if(startDate != null && endDate != null)
                { 
                    data.Lab = connection.List<TransHostLabRegistrationRow>(
                 q => q.SelectTableFields()
                       .Select(o.PatientName)
                       .Where(o.VDate >= startDate.Value && o.VDate <= endDate.Value && o.IsActive == 1)) ?? new List<TransHostLabRegistrationRow>();
                }
                else if (startDate == null && endDate != null)
                {
                    data.Lab = connection.List<TransHostLabRegistrationRow>(
                 q => q.SelectTableFields()
                       .Select(o.PatientName)
                       .Where(o.VDate <= endDate.Value && o.IsActive == 1)) ?? new List<TransHostLabRegistrationRow>();
                }
                else
                {
                    data.Lab = connection.List<TransHostLabRegistrationRow>(
                 q => q.SelectTableFields()
                       .Select(o.PatientName)
                       .Where(o.IsActive == 1)) ?? new List<TransHostLabRegistrationRow>();
                }

                    // Detail lines are not filtered by date; every active one is loaded whatever
                    // range was chosen.
                    data.LabDetails = connection.List<TransHostLabRegistrationDetailRow>(
                    q => q.SelectTableFields()
                          .Where(od.IsActive == 1)) ?? new List<TransHostLabRegistrationDetailRow>();

                var t = MasterHostTestRow.Fields;
                data.Test = connection.List<MasterHostTestRow>(
                    q => q.SelectTableFields()
                          ) ?? new List<MasterHostTestRow>();

                var c = CompaniesRow.Fields;
                // The first company with a positive Id supplies the header data; when there is
                // none, an empty row is used so the view never gets null.
                data.Company = connection.TryFirst<CompaniesRow>(
                    c.Id > 0
                         ) ?? new CompaniesRow();

            }
                return data;
            }
        }
    /// <summary>
    /// Unlike DcReportData, every member is filled on each call, because none of the queries depend
    /// on the dates.
    /// </summary>
    public class LabReportData
    {
        public List<TransHostLabRegistrationRow> Lab { get; set; }
        public List<TransHostLabRegistrationDetailRow> LabDetails { get; set; }
        public List<MasterHostTestRow> Test { get; set; }
        public CompaniesRow Company { get; set; }
    }
}
