/*
 * Serves a collection report page. A GET renders it with no date range, and a POST parses optional
 * start and end strings before calling GetData. GetData fills one report model using one
 * connection per row type. Users and the company row load on every call. Lab registrations, OPD
 * registrations, OPD charge headers and refunds load only when both dates are given. Both actions
 * pass the model to the same Razor view.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Web;
using TellaNex.Administration;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using TellaNex.OPD;
using TellaNex.Refund;
using System.Data;

namespace TellaNex.Reports.Pages;

[PageAuthorize, ReadPermission("Report:Colection Report")]
public class DailyColectionController : Controller
{
    protected ISqlConnections SqlConnections { get; }
    public DailyColectionController(ISqlConnections sqlConnections)
    {
        SqlConnections = sqlConnections;
    }

    [Route("Reports/DailyColectionReport")]
    public ActionResult Index()
    {
        // With no dates, only the user list and company are filled, so the four transaction lists
        // reach the view as null.
        var model = GetData();
        return View("~/Modules/Reports/DailyColiction/DailyColectionReportIndex.cshtml", model);
    }

    [Route("Reports/DailyColectionReport"), HttpPost]
    public ActionResult Search(string StartDate, string EndDate)
    {
        // A blank or missing field stays null; Convert.ToDateTime parses with the current culture
        // and throws FormatException on text it cannot read.
        DateTime? startDate = null;
        DateTime? endDate = null;

        if (!string.IsNullOrWhiteSpace(StartDate))
        {
            startDate = Convert.ToDateTime(StartDate);
        }
        if (!string.IsNullOrWhiteSpace(EndDate))
        {
            endDate = Convert.ToDateTime(EndDate);
        }

        // If only one of the two dates is supplied, GetData treats the request as having no range.
        var model = GetData(startDate, endDate);
        return View("~/Modules/Reports/DailyColiction/DailyColectionReportIndex.cshtml", model);
    }

    /// <summary>
    /// Returns the model typed as object. Both bounds are inclusive, but a date-only string parses
    /// to midnight, so if VDate carries a time of day, rows after midnight on the end date fall
    /// outside the range.
    /// </summary>
    public object GetData(DateTime? startDate = null, DateTime? endDate = null)
    {
        DailyColectionReportData model = new DailyColectionReportData();

        // Users and the company are read over this lab connection, so they come from whichever
        // database that row type's connection key points to.
        using (var connection = SqlConnections.NewFor<TransHostLabRegistrationRow>())
        {
            var labs = TransHostLabRegistrationRow.Fields;
            if (startDate != null && endDate != null)
            {
                // The & operator joins the criteria with AND, and the extra Select adds the
                // patient name on top of the table's own fields.
                model.Lab = connection.List<TransHostLabRegistrationRow>(q => q
                     .SelectTableFields()
                     .Select(labs.PatientName)
                     .Where(
                      new Criteria(labs.VDate) >= startDate.Value &
                      new Criteria(labs.VDate) <= endDate.Value
                      & new Criteria(labs.IsActive) == 1)) ?? new List<TransHostLabRegistrationRow>();
            }

            var user = UserRow.Fields;
            // No filter is applied, so every user row is loaded.
            model.user = connection.List<UserRow>(q => q
                 .SelectTableFields()
                 ) ?? new List<UserRow>();

            var company = CompaniesRow.Fields;
            // Takes the first company with a positive Id, or an empty row, so the view never gets
            // a null Company.
            model.Company = connection.TryFirst<CompaniesRow>(company.Id > 0) ?? new CompaniesRow();
        }

        using (var connection = SqlConnections.NewFor<TransHostOpdRegistrationRow>())
        {
            var opds = TransHostOpdRegistrationRow.Fields;
            if (startDate != null && endDate != null)
            {
                model.Opd = connection.List<TransHostOpdRegistrationRow>(q => q
                     .SelectTableFields()
                     .Select(opds.Uhidno)
                     .Select(opds.UhidnoOptPat)
                     .Where(new Criteria(opds.VDate) >= startDate.Value &
                      new Criteria(opds.VDate) <= endDate.Value
                      & new Criteria(opds.IsActive) == 1)) ?? new List<TransHostOpdRegistrationRow>();
            }
        }
        using (var connection = SqlConnections.NewFor<TransHostOpdChargesHeaderRow>())
        {
            var opdcharg = TransHostOpdChargesHeaderRow.Fields;
            if (startDate != null && endDate != null)
            {
                model.Opdcharg = connection.List<TransHostOpdChargesHeaderRow>(q => q
                     .SelectTableFields()
                     .Select(opdcharg.Uhid)
                     .Select(opdcharg.UhidPatientName)
                     .Where(new Criteria(opdcharg.VDate) >= startDate.Value &
                      new Criteria(opdcharg.VDate) <= endDate.Value
                      & new Criteria(opdcharg.IsActive) == 1)) ?? new List<TransHostOpdChargesHeaderRow>();
            }
        }
        using (var connection = SqlConnections.NewFor<TransHostRefundRow>())
        {
            var refunds = TransHostRefundRow.Fields;
            if (startDate != null && endDate != null)
            {
                // Unlike the other three queries, this one has no IsActive condition, so every
                // refund in the range is listed.
                model.Refund = connection.List<TransHostRefundRow>(q => q
                     .SelectTableFields()
                     .Select(refunds.RegNo)
                     .Select(refunds.RegNoOptPat)
                     .Where(new Criteria(refunds.VDate) >= startDate.Value &
                      new Criteria(refunds.VDate) <= endDate.Value
                     )) ?? new List<TransHostRefundRow>();
            }
        }

        return model;
    }
}

/// <summary>
/// GetData always sets user and Company; Opd, Opdcharg, Lab and Refund stay null unless both dates
/// were given.
/// </summary>
public class DailyColectionReportData
{
    public List<TransHostOpdRegistrationRow> Opd { get; set; }
    public List<TransHostOpdChargesHeaderRow> Opdcharg { get; set; }
    public List<TransHostLabRegistrationRow> Lab { get; set; }
    public List<TransHostRefundRow> Refund { get; set; }
    public List<UserRow> user { get; set; }
    public CompaniesRow Company { get; set; }
}
