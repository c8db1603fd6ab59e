/*
 * Three settable strings with no logic, filled and read by other code.
 */
namespace TellaNex.Membership;

public class ResetPasswordEmailModel
{
    public string Username { get; set; }
    public string DisplayName { get; set; }
    public string ResetLink { get; set; }
}
