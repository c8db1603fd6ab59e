/*
 * Declares the grid columns for MasterHostPamentmodeRow. Both Id and Name open the editor, and
 * each property must match a row field.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.MasterHostPamentmode")]
[BasedOnRow(typeof(MasterHostPamentmodeRow), CheckNames = true)]
public class MasterHostPamentmodeColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string Name { get; set; } = null!;
    public string AcLedCodeHeadName { get; set; } = null!;
}
