/*
 * Holds a single token string and nothing else.
 */
namespace TellaNex.Membership;

public class ResetPasswordModel
{
    public string Token { get; set; }
}
