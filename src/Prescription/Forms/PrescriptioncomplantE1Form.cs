using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptioncomplantE1
/// </summary>
[FormScript("Prescription.PrescriptioncomplantE1")]
[BasedOnRow(typeof(PrescriptioncomplantE1Row), CheckNames = true)]
public class PrescriptioncomplantE1Form
{
    /// <summary>
    /// With CheckNames on, each property name must match a field on the row, or form generation
    /// fails.
    /// </summary>
    public Int64 Pid { get; set; } = default!;
    public String Pcid { get; set; } = default!;
}
