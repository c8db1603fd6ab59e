/*
 * Declares the grid columns that OptPTypeController uses for its Excel export. Each property must
 * match a field of OptPTypeRow.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptPType")]
[BasedOnRow(typeof(OptPTypeRow), CheckNames = true)]
public class OptPTypeColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
