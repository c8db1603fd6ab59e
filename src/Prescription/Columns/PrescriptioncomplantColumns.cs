/*
 * Declares the grid columns for PrescriptioncomplantRow as the Prescription.Prescriptioncomplant
 * script, with the Id and name cells linking to the editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.Prescriptioncomplant")]
[BasedOnRow(typeof(PrescriptioncomplantRow), CheckNames = true)]
public class PrescriptioncomplantColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    [EditLink]
    public String PrescriptioncomplantName { get; set; }
}
