/*
 * Sets the layout of the medicine-advice dialog, and CheckNames requires every property name to
 * match a field of PrescriptionMedAdviceRow.
 */
using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptionMedAdvice
/// </summary>
[FormScript("Prescription.PrescriptionMedAdvice")]
[BasedOnRow(typeof(PrescriptionMedAdviceRow), CheckNames = true)]
public class PrescriptionMedAdviceForm
{
    /// <summary>
    /// Pid and SrNo travel with the form data but are never shown to the user.
    /// </summary>
    [Hidden]
    public Int64 Pid { get; set; } = default!;
    [Hidden]
    public Int64 SrNo { get; set; } = default!;
    [HalfWidth]
    public Int64 CompositionCode { get; set; } = default!;
    [HalfWidth]
    public Int64 ItemCode { get; set; } = default!;
    /// <summary>
    /// Medicine, FreqName, Composition, CategCode and Categ are hidden, so their width attributes
    /// have no visible effect while hidden.
    /// </summary>
    [Hidden, HalfWidth]
    public String Medicine { get; set; } = default!;
    [HalfWidth]
    public Int64 FreqCode { get; set; } = default!;
    [Hidden, HalfWidth]
    public String FreqName { get; set; } = default!;
    [Hidden, HalfWidth]
    public String Composition { get; set; } = default!;
    [Hidden, HalfWidth]
    public Int64 CategCode { get; set; } = default!;
    [Hidden, QuarterWidth]
    public String Categ { get; set; } = default!;
    /// <summary>
    /// Dose, Days and FrTime take three of the four quarter slots in one row.
    /// </summary>
    [QuarterWidth]
    public Decimal Dose { get; set; } = default!;
    [QuarterWidth]
    public Int64 Days { get; set; } = default!;
    [QuarterWidth]
    public String FrTime { get; set; } = default!;
    /// <summary>
    /// The line-break-sm class starts Remarks on a new row on small screens, and the text area
    /// shows three lines.
    /// </summary>
    [FormCssClass("line-break-sm"), FullWidth, TextAreaEditor(Cols = 1, Rows = 3)]
    public String Remarks { get; set; } = default!;
}
