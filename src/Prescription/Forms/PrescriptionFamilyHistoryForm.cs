using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptionFamilyHistory
/// </summary>
[FormScript("Prescription.PrescriptionFamilyHistory")]
[BasedOnRow(typeof(PrescriptionFamilyHistoryRow), CheckNames = true)]
public class PrescriptionFamilyHistoryForm
{
    /// <summary>
    /// The name must match a row field because CheckNames is on.
    /// </summary>
    public String PrescriptionFamilyHistoryName { get; set; } = default!;
}
