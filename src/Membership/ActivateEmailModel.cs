/*
 * Three settable strings with no logic or checks, filled and read by other code.
 */
namespace TellaNex.Membership;

public class ActivateEmailModel
{
    public string Username { get; set; }
    public string DisplayName { get; set; }
    public string ActivateLink { get; set; }
}
