/*
 * Declares the grid and export columns for OptDepartmentNeacherRow. CheckNames requires each
 * property name to match a field of that row.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptDepartmentNeacher")]
[BasedOnRow(typeof(OptDepartmentNeacherRow), CheckNames = true)]
public class OptDepartmentNeacherColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
