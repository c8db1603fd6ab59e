/*
 * Declares the grid and export columns for LabeOPtionRow. FieldOPtion is the edit link, and each
 * property must match a row field.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.LabeOPtion")]
[BasedOnRow(typeof(LabeOPtionRow), CheckNames = true)]
public class LabeOPtionColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
