/*
 * Renders an OPD charges bill from an encrypted link. The decrypted url yields a document Id,
 * which selects both the charges header and its detail lines. The patient named by the header's
 * Uhid and the first company row are then loaded on the same connection, and the resulting
 * OpdChargesData model goes to the charges report page. A missing or too-short url renders that
 * page with an empty model.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using TellaNex.OPD;

namespace TellaNex;

/// <summary>
/// With the action route added, the full path is OpdCharges/OpdCharges/OpdCharges?url=...
/// </summary>
[Route("OpdCharges/[controller]")]
[ApiController]
public class OpdChargesController(ISqlConnections sqlConnections) : Controller, ICustomizeHtmlToPdf
{
    private string dstring { get; set; }
    protected ISqlConnections SqlConnections { get; } = sqlConnections;
    private string passkey = StringCipher.BillLinkKey;

    [HttpGet("OpdCharges")]
    public ActionResult OpdCharges(string url)
    {
        int Id = 0;

        // Both null and one-, two- or zero-character urls skip decryption and fall to the else
        // branch.
        if (url?.Length > 2)
        {
            dstring = StringCipher.DecryptString(passkey, url);
            var Splitdstring = dstring.Split("|");
            // The Id is the second "|"-separated piece, so "A|7" gives 7; a missing piece or
            // non-numeric text throws.
            Id = Convert.ToInt32(Splitdstring[1]);

            var model = new OpdChargesData();
            using var connection = SqlConnections.NewFor<TransHostOpdChargesHeaderRow>();
            var rowHeader = TransHostOpdChargesHeaderRow.Fields;
            model.Order = connection.TryById<TransHostOpdChargesHeaderRow>(Id, q => q.SelectTableFields());
            // Replacing a missing header with an empty row keeps the Uhid check below from
            // failing.
            model.Order ??= new();

            var rowDetail = TransHostOpdChargesDetailRow.Fields;
            // Detail lines are matched by ChDocid against the same Id as the header, and the query
            // returns an empty list when none match; doctor name, charge name, unit, amount and
            // rate are added to the table fields.
            model.Details = connection.List<TransHostOpdChargesDetailRow>(q => q.SelectTableFields()
            .Select(rowDetail.DoctorCodeDoctorName1)
            .Select(rowDetail.ChargeCodeChargeName1)
            .Select(rowDetail.Unit)
            .Select(rowDetail.Amount)
            .Select(rowDetail.Rate)
            .Where(rowDetail.ChDocid == Id));

            var rowPatient = TransHostPatientRow.Fields;            
            // The patient query runs only when the header has a Uhid; otherwise the next line
            // supplies an empty row.
            model.Patient = model.Order.Uhid == null ? null : connection.TryFirst<TransHostPatientRow>(q => q.SelectTableFields().Where(rowPatient.Id == model.Order.Uhid.Value));
            model.Patient ??= new();

            var rowCompany = CompaniesRow.Fields;
            // The first company with Id above zero provides the currency symbol for the report.
            model.Company = connection.TryFirst<CompaniesRow>(q => q.SelectTableFields().Select(rowCompany.CurrencyCurrencySymbol).Where(rowCompany.Id > 0));
            model.Company ??= new();

            return View("~/Billview/TransHostOpdChargesReport.cshtml", model);
        }
        else
        {
            OpdChargesData OpdChargesData = new OpdChargesData();
            return View("~/Billview/TransHostOpdChargesReport.cshtml", OpdChargesData);
        }

    }

    /// <summary>
    /// Left empty, so PDF options keep their defaults.
    /// </summary>
    public void Customize(IHtmlToPdfOptions options)
    {
        
        
    }

    
}

public class OpdChargesData
{
    public TransHostOpdChargesHeaderRow Order { get; set; }
    public List<TransHostOpdChargesDetailRow> Details { get; set; }
    public TransHostPatientRow Patient { get; set; }
    public CompaniesRow Company { get; set; }
}
