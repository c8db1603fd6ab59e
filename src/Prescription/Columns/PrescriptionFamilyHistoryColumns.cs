/*
 * Declares the grid columns for PrescriptionFamilyHistoryRow as the
 * Prescription.PrescriptionFamilyHistory script. Clicking either the Id or the name opens the
 * editor, and CheckNames requires matching row fields.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptionFamilyHistory")]
[BasedOnRow(typeof(PrescriptionFamilyHistoryRow), CheckNames = true)]
public class PrescriptionFamilyHistoryColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    [EditLink]
    public String PrescriptionFamilyHistoryName { get; set; }
}
