/*
 * Declares the grid and export columns for OptNatureRow. FieldOPtion opens the editor, and each
 * property must match a row field.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptNature")]
[BasedOnRow(typeof(OptNatureRow), CheckNames = true)]
public class OptNatureColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
