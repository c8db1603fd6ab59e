/*
 * Declares the grid columns that OptSexController uses for its Excel export. Each property must
 * match a field of OptSexRow.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptSex")]
[BasedOnRow(typeof(OptSexRow), CheckNames = true)]
public class OptSexColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
