/*
 * Declares the grid columns that OptPatController uses for its Excel export. Each property must
 * match a field of OptPatRow.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptPat")]
[BasedOnRow(typeof(OptPatRow), CheckNames = true)]
public class OptPatColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
