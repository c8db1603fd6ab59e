/*
 * Declares the grid columns for DrSpecialisation rows in property order. CheckNames makes every
 * property name be checked against the fields of DrSpecialisationRow.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.LAB.Columns;

[ColumnsScript("LAB.DrSpecialisation"), BasedOnRow(typeof(DrSpecialisationRow), CheckNames = true)]
public class DrSpecialisationColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    public string SpecialisationCode { get; set; }
    [EditLink]
    public string SpecialisationName { get; set; }
    public string Nature { get; set; }
}
