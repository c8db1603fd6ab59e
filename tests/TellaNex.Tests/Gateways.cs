using System.Diagnostics;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;

namespace TellaNex.Tests;

/// <summary>
/// The gateways stand-in (stubs/gateways: SMS, WhatsApp, ABDM, Telegram recorder) as the tests see
/// it: started with stubs/gateways/start.sh when it isn't answering, and read back through
/// GET /recorded. Also a direct database connection for what no service of the program shows.
/// </summary>
public static class Gateways
{
    public const string Url = "http://127.0.0.1:5010";
    private static readonly HttpClient http = new() { BaseAddress = new Uri(Url) };
    private static readonly Lazy<bool> started = new(Start);

    public static void EnsureStarted() => _ = started.Value;

    private static bool Start()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (dir != null && !File.Exists(Path.Combine(dir.FullName, "stubs", "gateways", "start.sh")))
            dir = dir.Parent;
        Assert.True(dir != null, "stubs/gateways/start.sh not found above " + AppContext.BaseDirectory);
        using var process = Process.Start(new ProcessStartInfo("bash", Path.Combine(dir.FullName, "stubs", "gateways", "start.sh"))
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        });
        var output = process.StandardOutput.ReadToEndAsync();
        var error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        Assert.True(process.ExitCode == 0, "stubs/gateways/start.sh failed: " + output.Result + error);
        return true;
    }

    /// <summary>The id of the last record, to read only what a test makes after it.</summary>
    public static async Task<int> LastId()
    {
        var all = await Recorded(null, 0);
        return all.Count == 0 ? 0 : (int)all[^1]["id"];
    }

    public static async Task<List<JsonNode>> Recorded(string service, int since) =>
        JsonNode.Parse(await http.GetStringAsync($"recorded?since={since}&service={service}"))!.AsArray().ToList();

    public static async Task<string> PublicKey() =>
        (string)JsonNode.Parse(await http.GetStringAsync("abdm/publickey"))["publicKey"];

    public static async Task Post(string path, object body) =>
        (await http.PostAsync(path, JsonContent.Create(body))).EnsureSuccessStatusCode();

    public static NpgsqlConnection Db(AppFixture app)
    {
        var connection = new NpgsqlConnection(app.Factory.Services.GetRequiredService<IConfiguration>().GetConnectionString("Default"));
        connection.Open();
        return connection;
    }

    public static async Task<object> Scalar(this NpgsqlConnection connection, string sql, params (string Name, object Value)[] values)
    {
        await using var command = new NpgsqlCommand(sql, connection);
        foreach (var (name, value) in values)
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        var result = await command.ExecuteScalarAsync();
        return result is DBNull ? null : result;
    }
}
