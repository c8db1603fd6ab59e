/*
 * Lays out the TransHostRefund edit form, with its field order, widths, line breaks and default
 * values for new records. CheckNames makes each property name match a row property.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace TellaNex.Refund.Forms;

[FormScript("Refund.TransHostRefund"), BasedOnRow(typeof(TransHostRefundRow), CheckNames = true)]
public class TransHostRefundForm
{
    [QuarterWidth]
    public string VType { get; set; }

    [QuarterWidth]
    public Int64 VNo { get; set; }

    [DefaultValue("Now"), QuarterWidth]
    public DateTime VDate { get; set; }

    /// <summary>
    /// line-break-sm starts a new form line on small screens, so Type begins the second row.
    /// </summary>
    [FormCssClass("line-break-sm"), QuarterWidth,DefaultValue("OPD")]
    public string Type { get; set; }

    [QuarterWidth]
    public Int64 RegNo { get; set; }

    /// <summary>
    /// These document ids start at zero and are set only on insert. Updatable(false) keeps an
    /// update from changing them.
    /// </summary>
    [DefaultValue(0), Updatable(false), HalfWidth]
    public Int64 OpdDocid { get; set; }

    [DefaultValue(0), Updatable(false), HalfWidth]
    public Int64 LabdDocid { get; set; }

    [DefaultValue(0), Updatable(false), HalfWidth]
    public Int64 IPDDocid { get; set; }

    [DefaultValue(0), Updatable(false), HalfWidth]
    public Int64 OPDCHDocid { get; set; }

    [QuarterWidth,FormCssClass("line-break-sm")]
    public Int64 RecieptNo { get; set; }

    [DefaultValue(0), QuarterWidth]
    public decimal Amount { get; set; }

    /// <summary>
    /// PaymentMode and CreditAc are prefilled with fixed ids that the user can still change.
    /// </summary>
    [DefaultValue(1), FormCssClass("line-break-sm"), QuarterWidth]
    public Int64 PaymentMode { get; set; }

    [DefaultValue(14), QuarterWidth]
    public Int64 CreditAc { get; set; }

    [HalfWidth, FormCssClass("line-break-sm")]
    public string Remark { get; set; }

    /// <summary>
    /// Kept hidden but still part of the form, so it is sent with saves.
    /// </summary>
    [Hidden, QuarterWidth]
    public string QRURL { get; set; }

}
