/*
 * Runs one in-memory host of the program for every test class in the "app" collection, with a
 * client already logged in as admin through the login service. The login cookie stays on that
 * client, so each later call through `Admin` is made as admin. `NewClient` gives a client with no
 * cookie, which acts as an anonymous visitor. `HttpExtensions` posts JSON and returns the status
 * with the parsed body, fetches lookup scripts, and fails the test on any status other than 200.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;

namespace TellaNex.Tests;

/// <summary>
/// Starts the real program against the PostgreSQL stand-in and signs in as admin.
/// </summary>
public class AppFixture : IDisposable
{
    /// <summary>
    /// All clients created from this factory reach the same host, and so the same database.
    /// </summary>
    public WebApplicationFactory<Program> Factory { get; } = new();
    public HttpClient Admin { get; }

    public AppFixture()
    {
        Admin = NewClient();
        // A constructor cannot await, so `.Result` blocks here. The login only works because
        // `HandleCookies` keeps the cookie it sets.
        var login = Admin.PostAsJsonAsync("Services/Account/Login", new { Username = "admin", Password = "admin123" }).Result;
        login.EnsureSuccessStatusCode();
    }

    /// <summary>
    /// With `AllowAutoRedirect` false, a redirect comes back as its own status instead of being
    /// followed.
    /// </summary>
    public HttpClient NewClient() =>
        Factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, HandleCookies = true });

    /// <summary>
    /// Adds the first six hex characters of a new GUID. For example, `Unique("Q")` returns seven
    /// characters: "Q" and six hex digits.
    /// </summary>
    public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..6];

    public void Dispose() => Factory.Dispose();
}

public static class HttpExtensions
{
    public static async Task<(int Status, JsonNode Body)> Call(this HttpClient client, string url, object request)
    {
        var response = await client.PostAsJsonAsync(url, request);
        var text = await response.Content.ReadAsStringAsync();
        // An empty response body gives a null `Body`, so callers must allow for null.
        return ((int)response.StatusCode, string.IsNullOrEmpty(text) ? null : JsonNode.Parse(text));
    }

    /// <summary>A lookup script as the browser fetches it: its Params and Items.</summary>
    public static async Task<JsonNode> Lookup(this HttpClient client, string key)
    {
        var response = await client.GetAsync("DynamicData/Lookup." + key);
        Assert.Equal(200, (int)response.StatusCode);
        return JsonNode.Parse(await response.Content.ReadAsStringAsync());
    }

    public static async Task<JsonNode> Ok(this HttpClient client, string url, object request)
    {
        var (status, body) = await client.Call(url, request);
        Assert.True(status == 200, url + " answered " + status + ": " + body?.ToJsonString());
        return body;
    }
}

/// <summary>
/// xUnit builds one `AppFixture` for every class marked `[Collection("app")]`. It runs those
/// classes one after another, not in parallel.
/// </summary>
[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture> { }
