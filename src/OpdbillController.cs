/*
 * Renders an OPD registration bill from an encrypted link. It decrypts the url, takes the second
 * "|"-separated piece as the registration Id, and loads that registration, the patient it names
 * through Uhidno, and the first company row over one connection. These go into an OPDBillData
 * model for the registration report page. A null or short url shows that page with an empty model.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using TellaNex.OPD;

namespace TellaNex;

/// <summary>
/// The full request path is OPDBILL/Opdbill/OPDBill?url=..., with [controller] becoming "Opdbill".
/// </summary>
[Route("OPDBILL/[controller]")]
[ApiController]
public class OpdbillController(ISqlConnections sqlConnections) : Controller, ICustomizeHtmlToPdf
{
    private string dstring { get; set; }
    protected ISqlConnections SqlConnections { get; } = sqlConnections;
    private string passkey = StringCipher.BillLinkKey;

    [HttpGet("OPDBill")]
    public ActionResult OPDBill(string url)
    {
        int Id = 0;

        // The null-conditional length check is false for a null url, so no decryption is tried.
        if (url?.Length > 2)
        {
            dstring = StringCipher.DecryptString(passkey, url);
            var Splitdstring = dstring.Split("|");
            // For a decrypted "A|15" the Id is 15; a value without a second piece or with a
            // non-numeric one throws.
            Id = Convert.ToInt32(Splitdstring[1]);

            var model = new OPDBillData();
            using var connection = SqlConnections.NewFor<TransHostOpdRegistrationRow>();
            var rowOrder = TransHostOpdRegistrationRow.Fields;
            model.Order = connection.TryById<TransHostOpdRegistrationRow>(Id, q => q.SelectTableFields());
            // An unknown Id leaves an empty registration row, so the page still renders.
            model.Order ??= new();

            var rowPatient = TransHostPatientRow.Fields;
            // Patients are matched on their Id equal to the registration's Uhidno; a null Uhidno
            // skips the query.
            model.Patient = model.Order.Uhidno == null ? null : connection.TryFirst<TransHostPatientRow>(q => q.SelectTableFields().Where(rowPatient.Id == model.Order.Uhidno.Value));
            model.Patient ??= new();

            var rowCompany = CompaniesRow.Fields;
            // The company is the first row with a positive Id, loaded together with its currency
            // symbol.
            model.Company = connection.TryFirst<CompaniesRow>(q => q.SelectTableFields().Select(rowCompany.CurrencyCurrencySymbol).Where(rowCompany.Id > 0));
            model.Company ??= new();

            return View("~/Billview/TransHostOpdRegistrationReport1.cshtml", model);
        }
        else
        {
            OPDBillData refundBillData = new OPDBillData();
            return View("~/Billview/TransHostOpdRegistrationReport1.cshtml", refundBillData);
        }
    }

    /// <summary>
    /// This hook does nothing, so the HTML-to-PDF options stay as given.
    /// </summary>
    public void Customize(IHtmlToPdfOptions options)
    {
        
        
    }

    
}

public class OPDBillData
{
    public TransHostOpdRegistrationRow Order { get; set; }
    public TransHostPatientRow Patient { get; set; }
    public CompaniesRow Company { get; set; }
}
