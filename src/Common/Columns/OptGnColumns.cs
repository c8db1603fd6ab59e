/*
 * Declares the grid and export columns for OptGnRow. FieldOPtion opens the editor, and CheckNames
 * ties each property to a row field.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptGn")]
[BasedOnRow(typeof(OptGnRow), CheckNames = true)]
public class OptGnColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
