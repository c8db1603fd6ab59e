using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.Prescriptioncomplant
/// </summary>
[FormScript("Prescription.Prescriptioncomplant")]
[BasedOnRow(typeof(PrescriptioncomplantRow), CheckNames = true)]
public class PrescriptioncomplantForm
{
    /// <summary>
    /// The name must match a row field because CheckNames is on.
    /// </summary>
    [HalfWidth]
    public String PrescriptioncomplantName { get; set; } = default!;
}
