/*
 * Declares the grid columns for GeneralOptionynRow. Option opens the editor, and CheckNames ties
 * each property to a row field.
 */
#nullable enable

namespace TellaNex.Common.Columns;

[ColumnsScript("Common.GeneralOptionyn")]
[BasedOnRow(typeof(GeneralOptionynRow), CheckNames = true)]
public class GeneralOptionynColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public string Option { get; set; } = null!;
    public string Values { get; set; } = null!;
}
