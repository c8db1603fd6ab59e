using System.Text.Json.Nodes;
using Npgsql;

namespace TellaNex.Tests;

/// <summary>
/// The ABDM/ABHA flow (api/ABDM/...) against the ABDM gateway stand-in: session and bridge,
/// Aadhaar and mobile OTP requests, a wrong OTP refused, the right one verified, the profile
/// saved to the ABDM table and the ABHA number to the patient.
/// </summary>
[Collection("app")]
public class AbdmTests
{
    private readonly AppFixture app;
    private readonly HttpClient client;

    public AbdmTests(AppFixture app)
    {
        this.app = app;
        client = app.NewClient();
        Gateways.EnsureStarted();
    }

    /// <summary>
    /// The company settings the hospital enters for ABDM (the migration points Gegateway at the
    /// stand-in): the gateway's public key, the client credentials and the login hints and scopes.
    /// </summary>
    private async Task<long> Prepare(NpgsqlConnection db)
    {
        await db.Scalar(@"UPDATE dbo.companies SET loginid = @key,
            clientid = COALESCE(clientid, 'tellanex-hospital'), clientsecret = COALESCE(clientsecret, 'stand-in-secret'),
            client_credentials = COALESCE(client_credentials, 'client_credentials'),
            apiurl = COALESCE(apiurl, 'http://127.0.0.1:5000'),
            x_hiu_id = COALESCE(x_hiu_id, 'TELLANEX-HIU'), x_cm_id = COALESCE(x_cm_id, 'sbx'),
            loginaadhar = COALESCE(loginaadhar, 'aadhaar'), otpaadhar = COALESCE(otpaadhar, 'aadhaar'),
            scopeaadhar1 = COALESCE(scopeaadhar1, 'abha-login'), scopeaadhar2 = COALESCE(scopeaadhar2, 'aadhaar-verify'),
            loginmobil = COALESCE(loginmobil, 'mobile'), otpmobil = COALESCE(otpmobil, 'abdm'),
            scopemob1 = COALESCE(scopemob1, 'abha-login'), scopemob2 = COALESCE(scopemob2, 'mobile-verify')
            WHERE id = 1", ("key", await Gateways.PublicKey()));
        // A new patient row per test, so its abdmid is checked from a fresh start and only this
        // test's verification can set it.
        return (long)await db.Scalar("INSERT INTO dbo.transhostpatient (patientname) VALUES (@name) RETURNING id",
            ("name", AppFixture.Unique("Patient ")));
    }

    private async Task<JsonNode> Get(string url)
    {
        var response = await client.GetAsync(url);
        var text = await response.Content.ReadAsStringAsync();
        // Asserting here, with the body in the message, shows the server's own error text instead
        // of a later JSON parse failure.
        Assert.True(response.IsSuccessStatusCode, url + " answered " + (int)response.StatusCode + ": " + text);
        return JsonNode.Parse(text);
    }

    /// <summary>
    /// Single fails unless exactly one otp-sent record for this txnId follows the mark. Called
    /// again with the same mark, it returns the same code, which the used-up check relies on.
    /// </summary>
    private static async Task<string> SentOtp(string txnId, int since) =>
        (string)(await Gateways.Recorded("abdm", since)).Single(r => (string)r["event"] == "otp-sent" && (string)r["txnId"] == txnId)["otp"];

    /// <summary>
    /// Digits may start with zero. For example, Digits(12) gives an Aadhaar-shaped number, of which
    /// only the last four digits are checked.
    /// </summary>
    private static string Digits(int count) =>
        string.Concat(Enumerable.Range(0, count).Select(_ => Random.Shared.Next(10)));

    [Fact]
    public async Task AadhaarOtpIsVerifiedAndTheProfileSaved()
    {
        await using var db = Gateways.Db(app);
        var patient = await Prepare(db);
        // The mark is taken before any ABDM call, so the Recorded lookups below see only calls
        // made from here on.
        var since = await Gateways.LastId();

        // session: token stored for the company, bridge registered with the company's API URL
        var services = await Get("api/ABDM/Abdmsessions");
        Assert.Equal((string)await db.Scalar("SELECT apiurl FROM dbo.companies WHERE id = 1"), (string)services["bridge"]["url"]);
        // Read back because the OTP request must carry this exact value as its bearer token.
        var token = (string)await db.Scalar("SELECT accesstoken FROM dbo.companies WHERE id = 1");
        Assert.False(string.IsNullOrEmpty(token));

        var aadhaar = Digits(12);
        var otp = await Get("api/ABDM/AadharOTP?Aadhar=" + aadhaar);
        var txnId = (string)otp["txnId"];
        Assert.False(string.IsNullOrEmpty(txnId));
        // For example, an Aadhaar of 123456789012 must give a message ending in 9012.
        Assert.EndsWith(aadhaar[^4..], (string)otp["message"]);
        // The verify calls below send no txnId, only the OTP and patient, so the transaction is
        // expected to be held in companies.trid.
        Assert.Equal(txnId, (string)await db.Scalar("SELECT trid FROM dbo.companies WHERE id = 1"));
        // Single also proves the init request reached the gateway exactly once for this
        // transaction.
        var init = (await Gateways.Recorded("abdm", since)).Single(r => (string)r["txnId"] == txnId);
        Assert.Equal("Bearer " + token, (string)init["headers"]["Authorization"]);
        Assert.Equal("aadhaar", (string)init["body"]["loginHint"]);
        Assert.Equal("sbx", (string)init["headers"]["X-CM-ID"]);
        // AdjustToUniversal turns the Timestamp header into UTC so it can be compared with UtcNow;
        // it must fall within the last two minutes.
        var stamp = DateTime.Parse((string)init["headers"]["Timestamp"], null, System.Globalization.DateTimeStyles.AdjustToUniversal);
        Assert.InRange(stamp, DateTime.UtcNow.AddMinutes(-2), DateTime.UtcNow);

        var wrong = await Get($"api/ABDM/MobilOTPvar?Mobil=&Otp=000000&Pid={patient}");
        Assert.Equal("INVALID_OTP", (string)wrong["error"]["code"]);
        Assert.Null(wrong["ABHAProfile"]);
        Assert.Null(await db.Scalar("SELECT abdmid FROM dbo.transhostpatient WHERE id = @id", ("id", patient)));

        var verified = await Get($"api/ABDM/MobilOTPvar?Mobil=&Otp={await SentOtp(txnId, since)}&Pid={patient}");
        var abha = (string)verified["ABHAProfile"]["ABHANumber"];
        // ABHA numbers come in 2-4-4-4 digit groups, for example 12-3456-7890-1234.
        Assert.Matches(@"^\d{2}-\d{4}-\d{4}-\d{4}$", abha);
        Assert.False(string.IsNullOrEmpty((string)verified["tokens"]["token"]));
        Assert.Equal(abha, (string)await db.Scalar("SELECT abdmid FROM dbo.transhostpatient WHERE id = @id", ("id", patient)));
        Assert.Equal("ACTIVE", (string)await db.Scalar("SELECT abhastatus FROM dbo.abdm WHERE abhanumber = @n", ("n", abha)));
        // For example, 12-3456-7890-1234 must be saved with PHR address 12345678901234@sbx.
        Assert.Equal(abha.Replace("-", "") + "@sbx", (string)await db.Scalar("SELECT phraddress FROM dbo.abdm WHERE abhanumber = @n", ("n", abha)));
        // UserTokens is static, so the user token outlives the request, keyed by ABHA number.
        Assert.True(TellaNex.Abdm.AbdmRepository.UserTokens.ContainsKey(abha));

        // the OTP is used up
        var again = await Get($"api/ABDM/MobilOTPvar?Mobil=&Otp={await SentOtp(txnId, since)}&Pid={patient}");
        // The right OTP a second time answers INVALID_TXN, not INVALID_OTP, so a successful verify
        // closes the transaction itself.
        Assert.Equal("INVALID_TXN", (string)again["error"]["code"]);
    }

    [Fact]
    public async Task MobileOtpWithoutSessionStartsOneFirst()
    {
        await using var db = Gateways.Db(app);
        var patient = await Prepare(db);
        var mobile = "9" + Digits(9);
        await Gateways.Post("abdm/profiles", new { id = mobile, firstName = "Asha", lastName = "Verma", gender = "F", dob = "12-05-1990" });
        // Clearing the stored token makes MobilOTP open a gateway session before it asks for the
        // OTP.
        await db.Scalar("UPDATE dbo.companies SET accesstoken = NULL WHERE id = 1");
        var since = await Gateways.LastId();

        var otp = await Get("api/ABDM/MobilOTP?Mobil=" + mobile);
        var txnId = (string)otp["txnId"];
        Assert.False(string.IsNullOrEmpty(txnId));
        var recorded = await Gateways.Recorded("abdm", since);
        // First, not Single, since the session path may be called more than once; the id
        // comparison below proves the session preceded the OTP init.
        var session = recorded.First(r => (string)r["path"] == "/gateway/v0.5/sessions");
        var init = recorded.Single(r => (string)r["txnId"] == txnId);
        Assert.True((int)session["id"] < (int)init["id"]);
        var token = (string)await db.Scalar("SELECT accesstoken FROM dbo.companies WHERE id = 1");
        // The init must carry the token the new session stored, since the old one was cleared.
        Assert.Equal("Bearer " + token, (string)init["headers"]["Authorization"]);

        var verified = await Get($"api/ABDM/MobilOTPvar?Mobil={mobile}&Otp={await SentOtp(txnId, since)}&Pid={patient}");
        var profile = verified["ABHAProfile"];
        Assert.Equal(mobile, (string)profile["mobile"]);
        var abha = (string)profile["ABHANumber"];
        // ORDER BY id DESC with LIMIT 1 takes the newest dbo.abdm row, since earlier runs can
        // leave rows for the same ABHA number.
        Assert.Equal("Asha", (string)await db.Scalar("SELECT firstname FROM dbo.abdm WHERE abhanumber = @n ORDER BY id DESC LIMIT 1", ("n", abha)));
        Assert.Equal(mobile, (string)await db.Scalar("SELECT mobile FROM dbo.abdm WHERE abhanumber = @n ORDER BY id DESC LIMIT 1", ("n", abha)));
        Assert.Equal(abha, (string)await db.Scalar("SELECT abdmid FROM dbo.transhostpatient WHERE id = @id", ("id", patient)));
    }
}
