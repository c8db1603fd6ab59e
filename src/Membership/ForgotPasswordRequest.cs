/*
 * Defines a one-field request, registered as the Membership.ForgotPassword form, that takes a
 * required e-mail address through an e-mail editor.
 */
using Serenity.ComponentModel;
using Serenity.Services;
using System.ComponentModel;

namespace TellaNex.Membership;

[FormScript("Membership.ForgotPassword")]
public class ForgotPasswordRequest : ServiceRequest
{
    [Required(true), EmailEditor, DisplayName("E-mail Address")]
    public string Email { get; set; }
}
