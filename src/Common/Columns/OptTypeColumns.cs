/*
 * Declares the grid columns that OptTypeController uses for its Excel export. Each property must
 * match a field of OptTypeRow.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptType")]
[BasedOnRow(typeof(OptTypeRow), CheckNames = true)]
public class OptTypeColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
