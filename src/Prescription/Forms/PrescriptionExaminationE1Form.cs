using System;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.PrescriptionExaminationE1
/// </summary>
[FormScript("Prescription.PrescriptionExaminationE1")]
[BasedOnRow(typeof(PrescriptionExaminationE1Row), CheckNames = true)]
public class PrescriptionExaminationE1Form
{
    /// <summary>
    /// PId is spelt to match the row field exactly; Pid here would fail the name check.
    /// </summary>
    public Int64 PId { get; set; } = default!;
    public String PrescriptionExaminationName { get; set; } = default!;
}
