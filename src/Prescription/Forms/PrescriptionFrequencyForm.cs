using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptionFrequency
/// </summary>
[FormScript("Prescription.PrescriptionFrequency")]
[BasedOnRow(typeof(PrescriptionFrequencyRow), CheckNames = true)]
public class PrescriptionFrequencyForm
{
    /// <summary>
    /// Field order here sets the order in which the editors appear on the form.
    /// </summary>
    public String FrequencyName { get; set; } = default!;
    public Decimal Dose { get; set; } = default!;
    public String FrTime { get; set; } = default!;
}
