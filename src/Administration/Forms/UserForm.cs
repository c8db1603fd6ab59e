/*
 * Lays out the user dialog from username down to source, with the email and password editors
 * chosen here.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.User")]
[BasedOnRow(typeof(Entities.UserRow), CheckNames = true)]
public class UserForm
{
    public string Username { get; set; }
    public string DisplayName { get; set; }
    [EmailEditor]
    public string Email { get; set; }
    public string UserImage { get; set; }
    /// <summary>
    /// Required here makes both password fields mandatory in this dialog, whatever the row field
    /// says.
    /// </summary>
    [PasswordEditor, Required(true)]
    public string Password { get; set; }
    /// <summary>
    /// OneWay values are loaded into the dialog but left out of the entity when it is saved.
    /// </summary>
    [PasswordEditor, OneWay, Required(true)]
    public string PasswordConfirm { get; set; }
    [OneWay]
    public string Source { get; set; }
}
