/*
 * Declares the editor layout for one lab registration line. It has an item code and rate, quantity
 * and amount fields in half and quarter widths, and carries key, panel and reporting date and time
 * as hidden values. CheckNames requires each property to match a field of the detail row.
 */
using System;
using System.ComponentModel;


namespace TellaNex.LABENTRY.Forms;

[FormScript("LABENTRY.TransHostLabRegistrationDetail")]
[BasedOnRow(typeof(TransHostLabRegistrationDetailRow), CheckNames = true)]
public class TransHostLabRegistrationDetailForm
{
    [Hidden]
    public Int64 LabId { get; set; }
    [Hidden]
    public int SrNo { get; set; }

    [HalfWidth]
    public string TestCode { get; set; }
    [QuarterWidth]
    [DefaultValue(0)]
    public decimal Rate { get; set; }
    [QuarterWidth]
    [DefaultValue(0)]
    public decimal Qty { get; set; }
    /// <summary>
    /// The line-break-sm class starts a new row on small screens before the second group of amount
    /// fields.
    /// </summary>
    [FormCssClass("line-break-sm")]
    [QuarterWidth]
    [DefaultValue(0)]
    public decimal TRate { get; set; }
    [QuarterWidth]
    [DefaultValue(0)]
    public decimal TAmt { get; set; }
    [QuarterWidth]
    [DefaultValue(0)]
    public decimal DiscAmt { get; set; }
    [QuarterWidth]
    [DefaultValue(0)]
    public decimal TgTotal { get; set; }
    [Hidden]
    public string PanelCode { get; set; }
    [Hidden]
    public DateTime ReportingDate { get; set; }
    [Hidden]
    public string ReportingTime { get; set; }
}
