/*
 * Declares the grid and export columns for OptAgeTypeRow. FieldOPtion opens the editor, and
 * CheckNames ties properties to row fields.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptAgeType")]
[BasedOnRow(typeof(OptAgeTypeRow), CheckNames = true)]
public class OptAgeTypeColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
