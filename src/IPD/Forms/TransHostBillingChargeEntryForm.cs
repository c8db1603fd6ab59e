/*
 * Defines the master form for a billing charge entry. It registers as script
 * "IPD.TransHostBillingChargeEntry", and CheckNames ties each property to a field of the same name
 * on the row.
 */
namespace TellaNex.IPD.Forms;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;
using System.Collections.Generic;

[FormScript("IPD.TransHostBillingChargeEntry")]
[BasedOnRow(typeof(TransHostBillingChargeEntryRow), CheckNames = true)]
public class TransHostBillingChargeEntryForm
{
    /// <summary>
    /// Voucher type and number are hidden, so users cannot enter them here.
    /// </summary>
    [Hidden, QuarterWidth]
    public string VType { get; set; }
    [Hidden]
    public string VNo { get; set; }
    [DefaultValue("now"), DateEditor, QuarterWidth]
    public DateTime VDate { get; set; }
    [HalfWidth]
    public long IpdDocId { get; set; }
    [QuarterWidth]
    public long IpdNo { get; set; }
    [QuarterWidth]
    public long Uhid { get; set; }
    /// <summary>
    /// The line items are edited through the detail editor as a grid of
    /// TransHostBillingChargeDetailRow objects inside this form.
    /// </summary>
    [TransHostBillingChargeDetailEditor]
    public List<TransHostBillingChargeDetailRow> LineItems { get; set; }
    /// <summary>
    /// The sale and lab document ids are hidden, so they are not shown or edited by users here.
    /// </summary>
    [Hidden]
    public long SaleDocId { get; set; }
    [Hidden]
    public long LabDocId { get; set; }
    [QuarterWidth]
    public decimal TotalAmount { get; set; }
    [TextAreaEditor(Rows = 3, Cols = 1), HalfWidth]
    public string Remark { get; set; }
}
