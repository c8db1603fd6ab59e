/*
 * Declares the columns for PrescriptionExaminationE1Row, published as
 * Prescription.PrescriptionExaminationE1. It shows PId between the record id and the examination
 * name, and CheckNames ties each property to a row field.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptionExaminationE1")]
[BasedOnRow(typeof(PrescriptionExaminationE1Row), CheckNames = true)]
public class PrescriptionExaminationE1Columns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public Int64 PId { get; set; }
    [EditLink]
    public String PrescriptionExaminationName { get; set; }
}
