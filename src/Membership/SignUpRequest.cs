/*
 * Carries the sign-up data to the service. Its null! initializers suppress nullable warnings and
 * assign no real values.
 */
using Serenity.ComponentModel;
using Serenity.Services;
using System;

namespace TellaNex.Membership
{
    public class SignUpRequest : ServiceRequest
    {
        public String DisplayName { get; set; } = null!;

        public String Email { get; set; } = null!;

        public String Password { get; set; } = null!;
    }
}
