/*
 * Renders a refund receipt from an encrypted link. The decrypted url's second "|"-separated piece
 * becomes the refund Id. That refund, the patient named by its RegNo and the first company row are
 * loaded over one connection into a RefundBillData model for the refund report page. A null or
 * short url renders the page with an empty model.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using TellaNex.Refund;

namespace TellaNex;

/// <summary>
/// The [controller] token becomes "Refund", giving the path Refund/Refund/Refund?url=...
/// </summary>
[Route("Refund/[controller]")]
[ApiController]
public class RefundController(ISqlConnections sqlConnections) : Controller, ICustomizeHtmlToPdf
{
    private string dstring { get; set; }
    protected ISqlConnections SqlConnections { get; } = sqlConnections;
    private string passkey = StringCipher.BillLinkKey;

    [HttpGet("Refund")]
    public ActionResult Refund(string url)
    {
        int Id = 0;

        if (url?.Length > 2)
        {
            dstring = StringCipher.DecryptString(passkey, url);
            var Splitdstring = dstring.Split("|");
            // For a decrypted "A|9" the Id is 9; a missing second piece or non-numeric text
            // throws.
            Id = Convert.ToInt32(Splitdstring[1]);


            var model = new RefundBillData();
            using var connection = SqlConnections.NewFor<TransHostRefundRow>();
            var rowRefund = TransHostRefundRow.Fields;
            // Amount, Type, VNo and QRURL are added to the table fields; a missing refund becomes
            // an empty row so RegNo can be read next.
            model.Refund = connection.TryById<TransHostRefundRow>(Id, q => q.SelectTableFields().Select(rowRefund.Amount).Select(rowRefund.Type).Select(rowRefund.VNo).Select(rowRefund.QRURL)) ?? new();

            var rowPatient = TransHostPatientRow.Fields;
            
            // The refund's RegNo is matched against patient Id; when RegNo is null, no query runs
            // and an empty patient is used.
            model.Patient = (model.Refund.RegNo == null ? null : connection.TryFirst<TransHostPatientRow>(q => q.SelectTableFields().Where(rowPatient.Id == model.Refund.RegNo.Value))) ?? new();

            var rowCompany = CompaniesRow.Fields;
            // Uses the first company with Id above zero, including its currency symbol.
            model.Company = connection.TryFirst<CompaniesRow>(q => q.SelectTableFields().Select(rowCompany.CurrencyCurrencySymbol).Where(rowCompany.Id > 0 )) ?? new();
        
        
            return View("~/Billview/RefundReport.cshtml", model);
        }
        else
        {
            RefundBillData refundBillData = new RefundBillData();
            return View("~/Billview/RefundReport.cshtml", refundBillData);
        }

    }

    /// <summary>
    /// Empty, so PDF generation uses unchanged options.
    /// </summary>
    public void Customize(IHtmlToPdfOptions options)
    {

    }

    
}

public class RefundBillData
{
    public TransHostRefundRow Refund { get; set; }
    public TransHostPatientRow Patient { get; set; }
    public CompaniesRow Company { get; set; }
}
