/*
 * Defines the sign-up form, registered as the Membership.SignUp form script, with five required
 * inputs. SignUpRequest carries only the name, email and password, so the two confirmation fields
 * never reach the service.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Membership
{
    [FormScript("Membership.SignUp")]
    public class SignUpForm
    {
        [Required(true), Placeholder("Full name")]
        public String DisplayName { get; set; } = null!;

        [Required(true), Placeholder("Email"), EmailEditor]
        public String Email { get; set; } = null!;

        [Required(true), Placeholder("Confirm email"), EmailEditor]
        public String ConfirmEmail { get; set; } = null!;

        [Required(true), Placeholder("Password"), PasswordEditor]
        public String Password { get; set; } = null!;

        [Required(true), Placeholder("Confirm password"), PasswordEditor]
        public String ConfirmPassword { get; set; } = null!;
    }
}
