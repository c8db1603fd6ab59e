using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptionFamilyHistoryE1
/// </summary>
[FormScript("Prescription.PrescriptionFamilyHistoryE1")]
[BasedOnRow(typeof(PrescriptionFamilyHistoryE1Row), CheckNames = true)]
public class PrescriptionFamilyHistoryE1Form
{
    /// <summary>
    /// PId must keep this casing to match the row field under CheckNames.
    /// </summary>
    public Int64 PId { get; set; } = default!;
    public String PrescriptionFamilyHistoryName { get; set; } = default!;
}
