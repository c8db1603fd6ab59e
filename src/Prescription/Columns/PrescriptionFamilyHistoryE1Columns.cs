/*
 * Declares the columns for PrescriptionFamilyHistoryE1Row, published as
 * Prescription.PrescriptionFamilyHistoryE1, adding PId beside the id and name. CheckNames requires
 * each property to exist on the row.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptionFamilyHistoryE1")]
[BasedOnRow(typeof(PrescriptionFamilyHistoryE1Row), CheckNames = true)]
public class PrescriptionFamilyHistoryE1Columns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public Int64 PId { get; set; }
    [EditLink]
    public String PrescriptionFamilyHistoryName { get; set; }
}
