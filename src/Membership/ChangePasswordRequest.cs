/*
 * Defines the change-password request: the current password plus a new password entered twice.
 * FormScript registers it as the Membership.ChangePassword form, where each of the three fields is
 * required and uses a password editor.
 */
using Serenity.ComponentModel;
using Serenity.Services;
using System.ComponentModel;

namespace TellaNex.Membership
{
    [FormScript("Membership.ChangePassword")]
    public class ChangePasswordRequest : ServiceRequest
    {
        [PasswordEditor]
        [Required(true)]
        [DisplayName("Current Password")]
        public string OldPassword { get; set; }

        [PasswordEditor]
        [Required(true)]
        [DisplayName("New Password")]
        public string NewPassword { get; set; }

        [PasswordEditor]
        [Required(true)]
        [DisplayName("Confirm Password")]
        public string ConfirmPassword { get; set; }
    }
}
