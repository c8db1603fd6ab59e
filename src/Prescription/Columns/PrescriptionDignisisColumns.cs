/*
 * Declares the grid columns for PrescriptionDignisisRow and publishes them to the client as the
 * Prescription.PrescriptionDignisis columns script. CheckNames requires each property name to
 * match a field of the row.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptionDignisis")]
[BasedOnRow(typeof(PrescriptionDignisisRow), CheckNames = true)]
public class PrescriptionDignisisColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public Int64 Pid { get; set; }
    [EditLink]
    public String PrescriptionDignisisName { get; set; }
}
