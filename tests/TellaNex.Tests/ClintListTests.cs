/*
 * Tests client registration over two endpoints and the admin ClintList service: api/ADDClint takes
 * its fields as path segments after a key, and api/ADDClint1 takes one StringCipher1-encrypted,
 * pipe-joined message. Anonymous clients from app.NewClient register, while the Admin client
 * lists, counts and edits. Each test makes its own sisid with AppFixture.Unique, so row counts per
 * sisid stay separate between tests.
 */
using OfficeOpenXml;
using TellaNex.ClintList;

namespace TellaNex.Tests;

/// <summary>
/// Client licence registration (api/ADDClint, api/ADDClint1) and the ClintList service.
/// The licence key algorithm is not in the code: registrations store and answer no key.
/// </summary>
[Collection("app")]
public class ClintListTests(AppFixture app)
{
    /// <summary>
    /// Decrypting with PassPhrase.ToLowerInvariant gives a different phrase only because this
    /// constant has upper-case letters.
    /// </summary>
    private const string PassPhrase = "YOUR_32_CHARACTER_PASSKEY_HERE!!";   // ADDClint1Controller's
    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Counts the rows with exactly this sisid through an EqualityFilter, so a refused registration
    /// shows as 0 and repeated registrations as 1.
    /// </summary>
    private async Task<long> CountRows(string sisid) =>
        (long)(await Admin.Ok("Services/ClintList/ClintList/List", new { EqualityFilter = new { Sisid = sisid } }))["TotalCount"];

    /// <summary>
    /// The fields are company, address, phone, pin code, city, serial key and sisid, the same order
    /// as the path segments after the key in the api/ADDClint calls.
    /// </summary>
    private static string Message(string sisid, string address) =>
        string.Join("|", "Sunrise Clinic", address, "0201234567", "411001", "Pune", "SER-" + sisid, sisid);

    [Fact]
    public async Task RegistrationWithAWrongPassKeyIsRefused()
    {
        var client = app.NewClient();
        var sisid = AppFixture.Unique("M-");

        var plain = await client.GetStringAsync($"api/ADDClint/1/WRONG_KEY/Sunrise%20Clinic/MG%20Road/0201234567/411001/Pune/SER-1/{sisid}");
        // A wrong key still gets a success status, since GetStringAsync would throw otherwise, and
        // its body is the JSON string "0".
        Assert.Equal("\"0\"", plain);

        var wrong = new StringCipher1().Encrypt(Message(sisid, "MG Road"), "not the pass phrase of the server!");
        // A message encrypted with another pass phrase makes the server fail with 500 instead of
        // answering "0".
        Assert.Equal(500, (int)(await client.GetAsync("api/ADDClint1/" + wrong)).StatusCode);

        // the registration itself is no endpoint of its own
        var bypass = await client.GetAsync($"api/ADDClint1?PubLogCompName=x&PubComp_Add1=a&PubComp_Phone=1&PubComp_PinCode=1&PubComp_City=c&PubSerialKey=s&sisid={sisid}");
        // The same fields sent as a query string reach no route.
        Assert.Equal(404, (int)bypass.StatusCode);

        Assert.Equal(0, await CountRows(sisid));
    }

    [Fact]
    public async Task RegistrationStoresTheClientWithoutALicenceKey()
    {
        var client = app.NewClient();
        var sisid = AppFixture.Unique("M-");

        // The answer is one JSON string of comma-separated Key:Value pairs that begins with ClId.
        var first = await client.GetStringAsync("api/ADDClint1/" + new StringCipher1().Encrypt(Message(sisid, "MG Road"), PassPhrase));
        Assert.StartsWith("\"ClId:", first);
        Assert.Contains(",PubCompAdd1:MG Road,", first);
        Assert.Contains(",Sisidkey:,ACTIVE:TRUE\"", first);

        // Registering the same sisid again with a new address updates the stored row and adds
        // none.
        var second = await client.GetStringAsync("api/ADDClint1/" + new StringCipher1().Encrypt(Message(sisid, "FC Road"), PassPhrase));
        Assert.Contains(",PubCompAdd1:FC Road,", second);
        Assert.Equal(1, await CountRows(sisid));

        // The plain endpoint with this key also updates the one existing row for the sisid.
        var byKey = await client.GetStringAsync($"api/ADDClint/1/YOUR_PASS_KEY/Sunrise%20Clinic/JM%20Road/0201234567/411001/Pune/SER-{sisid}/{sisid}");
        Assert.Contains(",PubCompAdd1:JM Road,", byKey);
        Assert.Contains(",Sisidkey:,ACTIVE:TRUE\"", byKey);
        Assert.Equal(1, await CountRows(sisid));
    }

    [Fact]
    public void CipherRoundTripsAndRefusesAnotherPassPhrase()
    {
        var cipher = new StringCipher1();
        var text = cipher.Encrypt("a|b|c", PassPhrase);
        Assert.DoesNotContain('/', text);
        Assert.Equal("a|b|c", cipher.Decrypt(text, PassPhrase));
        Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => cipher.Decrypt(text, PassPhrase.ToLowerInvariant()));
    }

    [Fact]
    public async Task ClientListIsMaintained()
    {
        var svc = "Services/ClintList/ClintList/";
        var name = AppFixture.Unique("Lotus Diagnostics ");
        var sisid = AppFixture.Unique("M-");
        var id = (long)(await Admin.Ok(svc + "Create", new { Entity = new { PubLogCompName = name, PubCompCity = "Nagpur", PubSerialKey = "SER-77", Sisid = sisid, Active = true, Password = "s3cret" } }))["EntityId"];

        // an edit recomputes the licence key, and no key can be made: none is stored
        await Admin.Ok(svc + "Update", new { EntityId = id, Entity = new { Active = false, Sisidkey = "typed by hand" } });
        // The hand-typed Sisidkey is not kept, and Retrieve never returns Password.
        var row = (await Admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"];
        Assert.False((bool)row["Active"]);
        Assert.Null(row["Sisidkey"]);
        Assert.Equal("Nagpur", (string)row["PubCompCity"]);
        Assert.Null(row["Password"]);

        // the dialog sends its blank password field: the stored one stays
        await Admin.Ok(svc + "Update", new { EntityId = id, Entity = new { PubLogCompName = name, Password = "", Active = false } });
        // Password is not exposed by any service, so the kept value is read with direct SQL.
        await using (var db = Gateways.Db(app))
            Assert.Equal("s3cret", (string)await db.Scalar("SELECT password FROM dbo.clintlist WHERE clid = @id", ("id", id)));

        var list = await Admin.Ok(svc + "List", new { ContainsText = name });
        Assert.Equal(id, (long)Assert.Single(list["Entities"].AsArray())["ClId"]);
        Assert.Null(list["Entities"][0]["Password"]);

        // The list request goes as JSON in the query string, built by concatenating the name into
        // it.
        var excel = await Admin.GetAsync(svc + "ListExcel?request=" + Uri.EscapeDataString("{\"ContainsText\":\"" + name + "\"}"));
        using (var package = new ExcelPackage(new MemoryStream(await excel.Content.ReadAsByteArrayAsync())))
            Assert.Equal(name, package.Workbook.Worksheets.First().Cells[2, 2].Text);

        // a revoked installation stays revoked when it registers again
        var again = await app.NewClient().GetStringAsync("api/ADDClint1/" + new StringCipher1().Encrypt(
            string.Join("|", name, "MG Road", "1", "440001", "Nagpur", "SER-77", sisid), PassPhrase));
        // Once Active is set to false, a new registration with the same sisid is answered with
        // ACTIVE:FALSE.
        Assert.EndsWith(",ACTIVE:FALSE\"", again);

        await Admin.Ok(svc + "Delete", new { EntityId = id });
        // After Delete, Retrieve of the row answers 400.
        Assert.Equal(400, (await Admin.Call(svc + "Retrieve", new { EntityId = id })).Status);
        // A client that is not signed in gets 401 from List.
        Assert.Equal(401, (await app.NewClient().Call(svc + "List", new { })).Status);
    }
}
