namespace TellaNex.Membership;

/// <summary>
/// The sign-in page; its form posts LoginRequest to Services/Account/Login.
/// </summary>
public class AccountPage : Controller
{
    [Route("Account/Login")]
    public ActionResult Login()
    {
        return View("~/Views/Account/Login.cshtml");
    }
}
