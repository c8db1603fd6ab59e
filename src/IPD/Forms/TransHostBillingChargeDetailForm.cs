/*
 * Declares the editor layout for one billing charge detail line. It is turned into the client form
 * script "IPD.TransHostBillingChargeDetail", and CheckNames requires each property to match a
 * field of the row. Width attributes place fields side by side in quarter or half columns.
 */
namespace TellaNex.IPD.Forms;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[FormScript("IPD.TransHostBillingChargeDetail")]
[BasedOnRow(typeof(TransHostBillingChargeDetailRow), CheckNames = true)]
public class TransHostBillingChargeDetailForm
{
    public long ThbDocid { get; set; }
    /// <summary>
    /// Serial number is hidden, so the user never edits it on this form.
    /// </summary>
    [Hidden]
    public int SrNo { get; set; }
    [QuarterWidth]
    [DefaultValue("now"), DateEditor]
    public DateTime Date { get; set; }
    [HalfWidth]
    public long ChargeCode { get; set; }
    [QuarterWidth]
    public long DoctorCode { get; set; }
    [QuarterWidth]
    public long Unit { get; set; }
    [QuarterWidth]
    public decimal Rate { get; set; }
    [QuarterWidth]
    public decimal Amount { get; set; }
    public DateTime RoomPostDate { get; set; }
    public long SaleDocId { get; set; }
    public long LabDocId { get; set; }
    [QuarterWidth]
    public decimal DisAmount { get; set; }
}
