/*
 * Defines the login request, registered as the Membership.Login form, with a user name and a
 * password that both show placeholder text.
 */
using Serenity.ComponentModel;
using Serenity.Services;

namespace TellaNex.Membership;

/// <summary>
/// CheckNames makes Serenity check that these property names match members of UserRow, whose field
/// settings the form picks up.
/// </summary>
[FormScript("Membership.Login"), BasedOnRow(typeof(Administration.Entities.UserRow), CheckNames = true)]
public class LoginRequest : ServiceRequest
{
    /// <summary>
    /// Unlike Password, this field carries no Required attribute.
    /// </summary>
    [Placeholder("username")]
    public string Username { get; set; }
        
    [Placeholder("password"), PasswordEditor, Required(true)]
    public string Password { get; set; }
}
