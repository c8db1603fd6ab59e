/*
 * Defines the reset-password request behind the Membership.ResetPassword form: a token and a
 * required new password entered twice.
 */
using Serenity.ComponentModel;
using Serenity.Services;
using System.ComponentModel;

namespace TellaNex.Membership;

[FormScript("Membership.ResetPassword")]
public class ResetPasswordRequest : ServiceRequest
{
    /// <summary>
    /// Ignore keeps Token out of the generated form, so it travels with the request without
    /// appearing as an editor.
    /// </summary>
    [Ignore]
    public string Token { get; set; }

    [PasswordEditor]
    [Required(true)]
    [DisplayName("New Password")]
    public string NewPassword { get; set; }

    [PasswordEditor]
    [Required(true)]
    [DisplayName("Confirm Password")]
    public string ConfirmPassword { get; set; }
}
