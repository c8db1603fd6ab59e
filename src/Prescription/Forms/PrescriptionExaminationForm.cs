using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptionExamination
/// </summary>
[FormScript("Prescription.PrescriptionExamination")]
[BasedOnRow(typeof(PrescriptionExaminationRow), CheckNames = true)]
public class PrescriptionExaminationForm
{
    /// <summary>
    /// The name must match a row field because CheckNames is on.
    /// </summary>
    public String PrescriptionExaminationName { get; set; } = default!;
}
