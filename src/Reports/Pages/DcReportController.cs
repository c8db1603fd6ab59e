/*
 * Serves a lab-registration report page ordered by doctor, plus an Excel export for a date range.
 * Index and Search both build a DcReportData through GetData and pass it to the same Razor view.
 * Search first turns the posted text fields into nullable dates, a subdivision name and a percent.
 * ExportToExcel takes its own path: GetData1 runs raw SQL and maps each row to an all-string
 * Exexportmodel, and EPPlus writes that list to one worksheet that is returned as a file download.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using OfficeOpenXml;
using Serenity.Data;
using Serenity.Web;
using TellaNex.Administration.Entities;
using TellaNex.LAB;
using TellaNex.LAB.Entities;
using TellaNex.LABENTRY;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;


namespace TellaNex.Reports.Pages
{
    /// <summary>
    /// Every action here requires a signed-in user with the "Report:Sale Report" read permission.
    /// </summary>
    [PageAuthorize, ReadPermission("Report:Sale Report")]
    public class DcReportController : Controller
    {
        public DcReportController(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }
        /// <summary>
        /// Set once by the constructor and used by GetData and GetData1; each of them opens its own
        /// connection for each call.
        /// </summary>
        protected ISqlConnections SqlConnections { get; }
        [Route("Reports/DcReport")]
        public ActionResult Index()
        {
            // With no arguments both dates are null, so GetData fills only the doctor, subdivision
            // and company data and leaves Lab, LabDetails and Test unset.
            var d = GetData();
            return View("~/Modules/Reports/DcReport/DcReportIndex.cshtml", d);
        }
        /// <summary>
        /// Shares its route with Index: a GET shows the page, and a POST of the filter form comes
        /// here and renders the same view.
        /// </summary>
        [HttpPost, Route("Reports/DcReport")]
        public ActionResult Search(string StartDate,
            string EndDate, string SubDivisionName, int Persent)
        {
            DateTime? st = null;
            DateTime? end = null;
            string doc = "";
            double pr = 0;

            // Blank inputs stay null. A non-blank value that Convert.ToDateTime cannot parse
            // throws a FormatException.
            if (!String.IsNullOrWhiteSpace(StartDate))
            {
                st = Convert.ToDateTime(StartDate);
            }
            if (!String.IsNullOrWhiteSpace(EndDate))
            {
                end = Convert.ToDateTime(EndDate);
            }
            // doc starts as an empty string rather than null. In the matching branch of GetData,
            // an empty name adds no subdivision condition, so all subdivisions are listed.
            if (!String.IsNullOrWhiteSpace(SubDivisionName))
            {
                doc = SubDivisionName;
            }
            // Only values above zero are kept. For example, 0 or -5 leaves pr at 0, and 30 becomes
            // 30.0.
            if (int.IsPositive(Persent))
            {
                pr = Convert.ToDouble(Persent);
            }
            var d = GetData(st, end, doc,pr);
            return View("~/Modules/Reports/DcReport/DcReportIndex.cshtml", d);
        }

        /// <summary>
        /// Takes only the date range; the subdivision and percent filters from Search have no
        /// effect on the export.
        /// </summary>
        [Route("Reports/ExportToExcel")]
        public ActionResult ExportToExcel(string StartDate,
           string EndDate)
        {
            DateTime? st = null;
            DateTime? end = null;

            if (!String.IsNullOrWhiteSpace(StartDate))
            {
                st = Convert.ToDateTime(StartDate);
            }
            if (!String.IsNullOrWhiteSpace(EndDate))
            {
                end = Convert.ToDateTime(EndDate);
            }
           // GetData1 is declared to return object, so the list is cast back to
           // List<Exexportmodel> before EPPlus loads it.
           var List= GetData1(st,end);
            var stream = new MemoryStream();
            using (var package = new ExcelPackage(stream))
            {
                var workSheet = package.Workbook.Worksheets.Add("DC");
              // With the header flag set to true, the first row holds the property names of
              // Exexportmodel in declaration order, and each following row holds one record under
              // the Medium15 table style.
              workSheet.Cells.LoadFromCollection((List<Exexportmodel>)List, true, OfficeOpenXml.Table.TableStyles.Medium15);
                package.Save();
            }
            // Saving leaves the stream position at the end, so it is reset to the start; otherwise
            // the file result would send nothing.
            stream.Position = 0;
            // The timestamp goes down to milliseconds, so two exports made in the same second
            // still get different file names.
            string excelName = $"DCList-{DateTime.Now.ToString("yyyyMMddHHmmssfff")}.xlsx";

            return File(stream, "application/octet-stream", excelName);
        }

        /// <summary>
        /// Builds one export row per test line of each active registration whose V_Date falls
        /// between the two dates.
        /// </summary>
        public object GetData1(DateTime? startDate = null, DateTime? endDate = null)

        {
            var data = new List<Exexportmodel>();
            // DC is (GrossAmount + Balance) * 30 / 100 - Discount. For example, gross 1000,
            // balance 200 and discount 60 give 1200 * 30 / 100 - 60 = 300. Date uses CONVERT style
            // 6 (dd mon yy). The inner join to the detail table repeats a registration once for
            // each of its tests.
            string qry = @"SELECT doc.DoctorName,CONVERT(varchar,a.[V_Date],6) as 'Date',p.PatientName,t.TestName,a.[GrossAmount],a.[Discount],((a.[GrossAmount]+a.[Balance])*30/100)-a.[Discount]   'DC' ,a.[Remarks]  FROM [Trans_HostLabRegistration] as a " +
          " inner join [Trans_Host_LabRegistrationDetail] as b on a.id=b.LabId" +
          " left join MasterHostTest as t on t.id=b.[TestCode]" +
          " left join TransHostPatient as p on p.id=a.[Patientid] " +
          " left join MasterDoctor  as doc on doc.Id=a.[ConsultantCode] " +
          " where a.[IsActive]=1 and a.V_Date between @StartDate and @EndDate " +
          " order by a.[ConsultantCode] asc";

            // A missing date is sent as DBNull. BETWEEN against NULL is never true in SQL, so the
            // query then returns no rows.
            var param = new Dictionary<string, object>
            {
                ["@StartDate"] = (object)startDate ?? DBNull.Value,
                ["@EndDate"] = (object)endDate ?? DBNull.Value
            };

             // The connection is opened for the registration row type, and the raw query runs
             // through SqlHelper on it; both objects are disposed once the reader loop ends.
             using (var connection = SqlConnections.NewFor<TransHostLabRegistrationRow>())
                using (var reader = SqlHelper.ExecuteReader(connection, qry, param))
                {
                    while (reader.Read())
                    {
                        var result = new Exexportmodel();
                        // Columns are read by position, so this order must match the SELECT list.
                        // A NULL column becomes an empty string through DBNull.ToString.
                        result.DoctorName = reader[0].ToString();
                        result.Date = reader[1].ToString();
                        result.PatientName = reader[2].ToString();
                        result.TestName = reader[3].ToString();
                        result.GrossAmount = reader[4].ToString();
                        result.Discount = reader[5].ToString();
                        result.DC = reader[6].ToString();
                        result.Remarks = reader[7].ToString();
                        data.Add(result);
                    }
                }
                return data.ToList();
            }



            /// <summary>
            /// Always loads the doctor, subdivision and company data. The registrations, their
            /// detail lines and the test master are loaded only when both dates are given.
            /// </summary>
            public object GetData(DateTime? startDate = null, DateTime? endDate = null, string doc = null,double?perce=0)
            {
                var data = new DcReportData();

                using (var connection = SqlConnections.NewFor<TransHostLabRegistrationRow>())
                {
                    // Lab, LabDetails and Test are assigned only inside this block. Without both
                    // dates they stay null, and the view receives them that way.
                    if (startDate != null && endDate !=null)
                    {
                        // Several branches follow; each one lists active registrations with the
                        // joined patient and doctor names, sorted by doctor name and then by
                        // V_Date.
                        var o = TransHostLabRegistrationRow.Fields;

                        if (startDate != null && endDate != null && doc != null)
                        {
                        // Uses an inclusive date range. A non-empty doc adds an exact match on
                        // SubDivisionName, while an empty doc adds Criteria.Empty, which leaves
                        // the range filter alone.
                        data.Lab = connection.List<TransHostLabRegistrationRow>(
                             q => q.SelectTableFields()
                                   .Select(o.PatientName).Select(o.DoctorName).Select(o.reDoctorName)
                                   .Where(o.VDate >= startDate.Value && o.VDate <= endDate.Value && o.IsActive == 1 && (string.IsNullOrEmpty(doc) ? Criteria.Empty : o.SubDivisionName == doc))
                         .OrderBy(o.DoctorName)
                         .OrderBy(o.VDate)) ?? new List<TransHostLabRegistrationRow>();
                        }
                        else if(startDate != null && endDate != null && doc != null && perce!=0)
                        {
                        data.Lab = connection.List<TransHostLabRegistrationRow>(
                             q => q.SelectTableFields()
                                   .Select(o.PatientName).Select(o.DoctorName).Select(o.reDoctorName)
                                   .Where(o.VDate >= startDate.Value && o.VDate <= endDate.Value && o.IsActive == 1 && o.DoctorName == doc)
                         .OrderBy(o.DoctorName)
                         .OrderBy(o.VDate)) ?? new List<TransHostLabRegistrationRow>();
                        }
                        else if (startDate == null && endDate != null && doc == null && perce == 0)
                        {
                            data.Lab = connection.List<TransHostLabRegistrationRow>(
                         q => q.SelectTableFields()
                               .Select(o.PatientName).Select(o.DoctorName).Select(o.reDoctorName)
                               .Where(o.VDate <= endDate.Value && o.IsActive == 1)
                     .OrderBy(o.DoctorName)
                     .OrderBy(o.VDate)) ?? new List<TransHostLabRegistrationRow>();
                        }
                        else
                        {
                            data.Lab = connection.List<TransHostLabRegistrationRow>(
                         q => q.SelectTableFields()
                               .Select(o.PatientName).Select(o.DoctorName).Select(o.reDoctorName)
                               .Where(o.IsActive == 1)
                     .OrderBy(o.DoctorName)
                     .OrderBy(o.VDate)) ?? new List<TransHostLabRegistrationRow>();
                        }

                        // All active detail lines are loaded with no date filter; the view is left
                        // to match them to the registrations by id.
                        var od = TransHostLabRegistrationDetailRow.Fields;
                        data.LabDetails = connection.List<TransHostLabRegistrationDetailRow>(
                        q => q.SelectTableFields()
                              .Where(od.IsActive == 1)) ?? new List<TransHostLabRegistrationDetailRow>();

                    // Loads every test master row, including inactive ones, because no filter is
                    // applied.
                    var t = MasterHostTestRow.Fields;
                    data.Test = connection.List<MasterHostTestRow>(
                        q => q.SelectTableFields()
                              ) ?? new List<MasterHostTestRow>();
                    }

                // Loaded outside the date check, so the doctor and subdivision lists are always
                // available to the view.
                var d = MasterDoctorRow.Fields;
                data.Docter = connection.List<MasterDoctorRow>(
                    q => q.SelectTableFields()
                          ) ?? new List<MasterDoctorRow>();

                data.SubDivision = connection.List<MasterSubDivisionRow>(
                   q => q.SelectTableFields()

                         ) ?? new List<MasterSubDivisionRow>();

                var c = CompaniesRow.Fields;
                // Takes the first company row with a positive Id; if there is none, an empty
                // CompaniesRow keeps the view from getting null.
                data.Company = connection.TryFirst<CompaniesRow>(
                    c.Id > 0
                         ) ?? new CompaniesRow();

            }
                return data;
            }
        }
    /// <summary>
    /// Carries everything the DC report view needs in one model; any list can be null when GetData
    /// skips its query.
    /// </summary>
    public class DcReportData
    {
        public List<TransHostLabRegistrationRow> Lab { get; set; }
        public List<TransHostLabRegistrationDetailRow> LabDetails { get; set; }
        public List<MasterDoctorRow> Docter { get; set; }
        public List<MasterHostTestRow> Test { get; set; }
        public CompaniesRow Company { get; set; }
        public List<MasterSubDivisionRow> SubDivision { get; set; }
    }
    /// <summary>
    /// Every column is a string, so EPPlus writes the amounts and the date as text cells exactly as
    /// the database formatted them.
    /// </summary>
    public class Exexportmodel
    {
        public string DoctorName { get; set; }
        public string Date { get; set; }
        public string PatientName { get; set; }
        public string TestName { get; set; }
        public string GrossAmount { get; set; }
        public string Discount { get; set; }
        public string DC { get; set; }
        public string Remarks { get; set; }

    }
}
