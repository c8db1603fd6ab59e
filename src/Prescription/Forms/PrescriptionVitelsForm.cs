/*
 * Lays out the vitals dialog for PrescriptionVitelsRow: eleven measurements at quarter width, four
 * to a row on wide screens, then a full-width remark.
 */
using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptionVitels
/// </summary>
[FormScript("Prescription.PrescriptionVitels")]
[BasedOnRow(typeof(PrescriptionVitelsRow), CheckNames = true)]
public class PrescriptionVitelsForm
{
    /// <summary>
    /// Every measurement is a String, so the form enforces no number format, range or unit, and
    /// blood pressure is split into two separate text fields.
    /// </summary>
    [QuarterWidth]
    public String Temp { get; set; } = default!;
    [QuarterWidth]
    public String Height { get; set; } = default!;
    [QuarterWidth]
    public String BpLow { get; set; } = default!;
    [QuarterWidth]
    public String BpHigh { get; set; } = default!;
    [QuarterWidth]
    public String Pulse { get; set; } = default!;
    [QuarterWidth]
    public String Abdomin { get; set; } = default!;
    [QuarterWidth]
    public String Weight { get; set; } = default!;
    [QuarterWidth]
    public String RespRate { get; set; } = default!;
    [QuarterWidth]
    public String Cns { get; set; } = default!;
    [QuarterWidth]
    public String Cvs { get; set; } = default!;
    [QuarterWidth]
    public String Spo2 { get; set; } = default!;
    /// <summary>
    /// The eleven quarter fields fill two rows and three slots of a third, so a full-width Remarks
    /// starts its own row.
    /// </summary>
    [FullWidth]
    public String Remarks { get; set; } = default!;
}
