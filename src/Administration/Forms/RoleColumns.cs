/*
 * Sets up the role grid. Both columns open the role dialog when clicked.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Administration.Forms;

[ColumnsScript("Administration.Role")]
[BasedOnRow(typeof(Entities.RoleRow), CheckNames = true)]
public class RoleColumns
{
    /// <summary>
    /// The caption is the localization key Db.Shared.RecordId, and the value is right-aligned.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public int RoleId { get; set; }
    [EditLink, Width(300)]
    public string RoleName { get; set; }
}
