/*
 * Declares the grid columns for PrescriptionExaminationRow as the
 * Prescription.PrescriptionExamination script. Both the Id and the name cells link to the editor,
 * and CheckNames requires every property to match a row field.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptionExamination")]
[BasedOnRow(typeof(PrescriptionExaminationRow), CheckNames = true)]
public class PrescriptionExaminationColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    [EditLink]
    public String PrescriptionExaminationName { get; set; }
}
