/*
 * Declares the grid and export columns for OptDocterNatureRow. FieldOPtion opens the editor, and
 * properties must match row fields.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.OptDocterNature")]
[BasedOnRow(typeof(OptDocterNatureRow), CheckNames = true)]
public class OptDocterNatureColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string FieldOPtion { get; set; } = null!;
    public string FieldValue { get; set; } = null!;
    public int IsActive { get; set; }
}
