/*
 * Checks sign-in on the running app. A session opened with the admin credentials can call a
 * service until Account/Signout, and after that the same call gets 401 with NotLoggedIn. A wrong
 * password gets 400 with AuthenticationError. A fresh client is refused service calls and the
 * Excel export, while lookups are served or refused according to their permission.
 */
using System.Net.Http.Json;

namespace TellaNex.Tests;

[Collection("app")]
public class SignInTests(AppFixture app)
{
    [Fact]
    public async Task AdminSignsInAndOut()
    {
        var client = app.NewClient();
        await client.Ok("Services/Account/Login", new { Username = "admin", Password = "admin123" });
        await client.Ok("Services/Common/OptSex/List", new { });

        // The 302 is asserted as it comes, so the client from NewClient must not follow the
        // redirect.
        var signout = await client.GetAsync("Account/Signout");
        Assert.Equal(302, (int)signout.StatusCode);
        var (status, body) = await client.Call("Services/Common/OptSex/List", new { });
        Assert.Equal(401, status);
        Assert.Equal("NotLoggedIn", (string)body["Error"]["Code"]);
    }

    [Fact]
    public async Task WrongPasswordIsRefused()
    {
        var client = app.NewClient();
        var (status, body) = await client.Call("Services/Account/Login", new { Username = "admin", Password = "wrong" });
        Assert.Equal(400, status);
        Assert.Equal("AuthenticationError", (string)body["Error"]["Code"]);
        // A refused login leaves no session behind, so the next service call on the same client
        // still gets 401.
        Assert.Equal(401, (await client.Call("Services/Common/OptSex/List", new { })).Status);
    }

    [Fact]
    public async Task CallsWithoutSignInAreRefused()
    {
        var client = app.NewClient();
        Assert.Equal(401, (await client.Call("Services/Common/OptSex/Create",
            new { Entity = new { FieldOPtion = "X", FieldValue = "X" } })).Status);
        Assert.Equal(401, (int)(await client.GetAsync("Services/Common/OptSex/ListExcel")).StatusCode);
        // lookups open to "*" are served without sign-in, others are not
        Assert.Equal(200, (int)(await client.GetAsync("DynamicData/Lookup.Common.OptSex")).StatusCode);
        Assert.Equal(403, (int)(await client.GetAsync("DynamicData/Lookup.Common.MasterHostPamentmode")).StatusCode);
    }
}
