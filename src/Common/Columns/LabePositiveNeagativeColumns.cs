/*
 * Declares the grid and export columns for LabePositiveNeagativeRow. CheckNames makes every
 * property name match a field of that row.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.LabePositiveNeagative")]
[BasedOnRow(typeof(LabePositiveNeagativeRow), CheckNames = true)]
public class LabePositiveNeagativeColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
