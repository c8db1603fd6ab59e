/*
 * Declares the grid and export columns for AllFieldOPtionRow. CheckNames requires each property to
 * match a field of that row.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.AllFieldOPtion")]
[BasedOnRow(typeof(AllFieldOPtionRow), CheckNames = true)]
public class AllFieldOPtionColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
