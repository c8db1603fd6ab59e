/*
 * Renders an inpatient bill page from an encrypted link. The url query value is decrypted, and its
 * second "|"-separated piece becomes the registration Id. That registration, its patient and the
 * first company row are then loaded over one connection into an IPDBillData model for the IPDview
 * page.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using TellaNex.Administration.Entities;
using TellaNex.IPD;
using TellaNex.LABENTRY;

namespace TellaNex;

/// <summary>
/// The [controller] token expands to "IPDQRsms", so together with the action route the full path is
/// IPDQRsms/IPDQRsms/IPDQRsms?url=...
/// </summary>
[Route("IPDQRsms/[controller]")]
[ApiController]
public class IPDQRsmsController(ISqlConnections sqlConnections) : Controller, ICustomizeHtmlToPdf
{
    private string dstring { get; set; }
    protected ISqlConnections SqlConnections { get; } = sqlConnections;
    private string passkey = StringCipher.BillLinkKey;

    [HttpGet("IPDQRsms")]
    public ActionResult IPDQRsms(string url)
    {
        int Id = 0;

        // A null url makes this comparison false, so a null url and one of up to two characters
        // both render the page with an empty model.
        if (url?.Length > 2)
        {
            dstring = StringCipher.DecryptString(passkey, url);
            var Splitdstring = dstring.Split("|");
            // A decrypted value such as "A|42" gives Id 42; fewer than two pieces or a non-numeric
            // piece throws here.
            Id = Convert.ToInt32(Splitdstring[1]);


            var model = new IPDBillData();
            using var connection = SqlConnections.NewFor<TransHostIpdRegistrationRow>();
            var rowIpd = TransHostIpdRegistrationRow.Fields;
            // If no registration has this Id, an empty row replaces null, so reading Uhidno below
            // does not throw.
            model.IPD = connection.TryById<TransHostIpdRegistrationRow>(Id, q => q.SelectTableFields().Select(rowIpd.Complaint).Select(rowIpd.Disease).Select(rowIpd.VNo).Select(rowIpd.QRURL)) ?? new();

            var rowPatient = TransHostPatientRow.Fields;
            
            // With no Uhidno the patient query is skipped, and an empty patient row is used.
            model.Patient = (model.IPD.Uhidno == null ? null : connection.TryFirst<TransHostPatientRow>(q=> q.SelectTableFields().Where(rowPatient.Id == model.IPD.Uhidno.Value))) ?? new();

            var rowCompany = CompaniesRow.Fields;
            // Picks the first company with a positive Id to supply header details and the currency
            // symbol.
            model.Company = connection.TryFirst<CompaniesRow>(q => q.SelectTableFields().Select(rowCompany.CurrencyCurrencySymbol).Where(rowCompany.Id > 0 )) ?? new();
        
        
            return View("~/Billview/IPDview.cshtml", model);
        }
        else
        {
            IPDBillData refundBillData = new IPDBillData();
            return View("~/Billview/IPDview.cshtml", refundBillData);
        }

    }

    public void Customize(IHtmlToPdfOptions options)
    {

    }

    
}

public class IPDBillData
{
    public TransHostIpdRegistrationRow IPD { get; set; }
    public TransHostPatientRow Patient { get; set; }
    public CompaniesRow Company { get; set; }
}
