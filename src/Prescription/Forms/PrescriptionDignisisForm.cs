using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptionDignisis
/// </summary>
[FormScript("Prescription.PrescriptionDignisis")]
[BasedOnRow(typeof(PrescriptionDignisisRow), CheckNames = true)]
public class PrescriptionDignisisForm
{
    /// <summary>
    /// Both names must exist on PrescriptionDignisisRow because CheckNames is on.
    /// </summary>
    public Int64 Pid { get; set; } = default!;
    public String PrescriptionDignisisName { get; set; } = default!;
}
