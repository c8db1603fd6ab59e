/*
 * Gives the role dialog a single RoleName field, which is matched to RoleRow.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.Role")]
[BasedOnRow(typeof(Entities.RoleRow), CheckNames = true)]
public class RoleForm
{
    public string RoleName { get; set; }
}
