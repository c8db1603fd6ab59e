/*
 * Declares the grid columns for PrescriptionFrequencyRow as the Prescription.PrescriptionFrequency
 * script. The name links to the editor, and Dose and FrTime appear after it in declaration order.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptionFrequency")]
[BasedOnRow(typeof(PrescriptionFrequencyRow), CheckNames = true)]
public class PrescriptionFrequencyColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    [EditLink]
    public String FrequencyName { get; set; }
    public Decimal Dose { get; set; }
    public String FrTime { get; set; }
}
