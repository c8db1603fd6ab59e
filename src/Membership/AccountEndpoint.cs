/*
 * Handles cookie sign-in and sign-out. Login validates the request, loads the active user by
 * trimmed username, checks the password with PasswordMatches and then signs in a principal that
 * carries the user id and name. Signout clears the cookie and sends the browser back to the login
 * page.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;
using TellaNex.Administration.Entities;

namespace TellaNex.Membership;

/// <summary>
/// Signs a user in with LoginRequest against the Users table (cookie sign-in), and out again.
/// </summary>
public class AccountEndpoint : ServiceEndpoint
{
    [HttpPost("Services/Account/Login")]
    public async Task<ServiceResponse> Login(LoginRequest request, [FromServices] ISqlConnections sqlConnections)
    {
        // Only the username is checked for whitespace; a password made of spaces still counts as
        // present.
        if (request == null || string.IsNullOrWhiteSpace(request.Username) || string.IsNullOrEmpty(request.Password))
            throw new ValidationError("Validation", "Username", "Username and password are required.");

        var fld = UserRow.Fields;
        UserRow user;
        // The connection is disposed right after the single lookup; an inactive user is not found
        // by the query, just like a missing one.
        using (var connection = sqlConnections.NewFor<UserRow>())
            user = connection.TryFirst<UserRow>(fld.Username == request.Username.Trim() & fld.IsActive == 1);

        // An unknown user and a wrong password give the same error, so the reply does not reveal
        // which of the two failed.
        if (user == null || !PasswordMatches(request.Password, user.PasswordHash, user.PasswordSalt))
            throw new ValidationError("AuthenticationError", null, "Invalid username or password.");

        // The name claim takes the username stored on the row, not the text typed in the request.
        var identity = new ClaimsIdentity(new[]
        {
            new Claim(ClaimTypes.NameIdentifier, user.UserId.ToString()),
            new Claim(ClaimTypes.Name, user.Username)
        }, CookieAuthenticationDefaults.AuthenticationScheme);
        await HttpContext.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));
        return new ServiceResponse();
    }

    [Route("Account/Signout")]
    public async Task<ActionResult> Signout()
    {
        await HttpContext.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
        return Redirect("~/Account/Login");
    }

    /// <summary>PBKDF2-HMAC-SHA256, 10000 iterations, 32 bytes, hash and salt stored base64.</summary>
    public static bool PasswordMatches(string password, string hash, string salt)
    {
        // A user row without a stored hash or salt can never sign in.
        if (string.IsNullOrEmpty(hash) || string.IsNullOrEmpty(salt)) return false;
        var computed = Rfc2898DeriveBytes.Pbkdf2(password, Convert.FromBase64String(salt), 10000, HashAlgorithmName.SHA256, 32);
        // FixedTimeEquals returns false when the lengths differ and otherwise takes the same time
        // wherever the bytes differ.
        return CryptographicOperations.FixedTimeEquals(computed, Convert.FromBase64String(hash));
    }
}
