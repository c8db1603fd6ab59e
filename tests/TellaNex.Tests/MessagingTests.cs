/*
 * Sends SMS and WhatsApp texts through SMSController's static methods and a Telegram text through
 * the api/SMS and UserBot routes. Each test then reads what Gateways recorded after a starting id
 * and checks the path, method and query or body. The Telegram test answers whichever login prompts
 * the status page shows. The Message service is checked for CRUD, field limits, Excel export and
 * refusal without sign-in.
 */
using System.Text.Json.Nodes;
using OfficeOpenXml;

namespace TellaNex.Tests;

/// <summary>
/// SMS and WhatsApp through the gateways stand-in, a Telegram message through the WTelegram
/// stand-in (login on api/SMS/status and config, then UserBot/Sendsms), and Message CRUD.
/// </summary>
[Collection("app")]
public class MessagingTests
{
    /// <summary>
    /// Kept for its admin and fresh clients; the constructor also makes sure Gateways is listening
    /// before any test sends to it.
    /// </summary>
    private readonly AppFixture app;

    public MessagingTests(AppFixture app)
    {
        this.app = app;
        Gateways.EnsureStarted();
    }

    private HttpClient Admin => app.Admin;

    [Fact]
    public async Task SmsAndWhatsAppReachTheGateway()
    {
        _ = app.Admin; // the program is started, so its gateway settings are read
        // LastId marks where this test's calls start in the shared recorder; the results are also
        // filtered by this test's mobile, since other tests record too.
        var since = await Gateways.LastId();
        // "98" plus a random 8-digit number gives a 10-digit mobile that is unlikely to match
        // another test's.
        var mobile = "98" + Random.Shared.Next(10000000, 99999999);
        var text = AppFixture.Unique("Bill VNo 12 & QR ");
        // Forty copies of ten digits make a 400-character text, long enough to be split.
        var longText = string.Concat(Enumerable.Repeat("0123456789", 40));

        await SMSController.GetProductAsync(mobile, text);
        await SMSController.GetProductfileAsync(mobile, longText, "d://scene00001.png");
        await SMSController.Watsapmesssend(mobile, text);

        // The gateway takes the number in the "mobil" query parameter; sends to other numbers are
        // dropped.
        var sms = (await Gateways.Recorded("sms", since)).Where(r => (string)r["query"]["mobil"] == mobile).ToList();
        // GetProductAsync ran first, so its plain Sendsms call is the first recorded for this
        // mobile.
        Assert.Equal("/api/SMS/Sendsms", (string)sms[0]["path"]);
        Assert.Equal(text, (string)sms[0]["query"]["message"]);
        var chunks = sms.Skip(1).ToList();
        Assert.All(chunks, r => Assert.Equal("/api/SMS/Sendsmsimage", (string)r["path"]));
        // The 400 characters go out as pieces of 195, 195 and 10 (195 + 195 + 10 = 400), each to
        // Sendsmsimage, and rejoin to the original text.
        Assert.Equal(new[] { 195, 195, 10 }, chunks.Select(r => ((string)r["query"]["message"]).Length));
        Assert.Equal(longText, string.Concat(chunks.Select(r => (string)r["query"]["message"])));
        // The image path is checked on the first piece only.
        Assert.Equal("d://scene00001.png", (string)chunks[0]["query"]["path"]);

        // The WhatsApp number is the mobile with "91" in front, sent as a POST with the message in
        // the query.
        var whatsapp = Assert.Single(await Gateways.Recorded("whatsapp", since), r => (string)r["query"]["to"] == "91" + mobile);
        Assert.Equal("POST", (string)whatsapp["method"]);
        Assert.Equal(text, (string)whatsapp["query"]["message"]);
    }

    [Fact]
    public async Task TelegramMessageIsSentAfterLogin()
    {
        var client = app.NewClient();
        // Polls the status page while it says "connecting", at most 51 reads 100 ms apart; on the
        // last read the page is returned whatever it says.
        async Task<string> Status()
        {
            for (var i = 0; ; i++)
            {
                var page = await client.GetStringAsync("api/SMS/status");
                if (!page.Contains("connecting") || i == 50) return page;
                await Task.Delay(100);
            }
        }

        var since = await Gateways.LastId();
        var status = await Status();
        // The session may already be logged in, so each prompt is answered only if the status page
        // shows it.
        if (status.Contains("Enter phone_number"))
        {
            // The phone number is given as the config value, and the route redirects with 302 back
            // to "status".
            var config = await client.GetAsync("api/SMS/config?value=" + Uri.EscapeDataString("+91 98765 00001"));
            Assert.Equal(302, (int)config.StatusCode);
            Assert.Equal("status", config.Headers.Location!.OriginalString);
            status = await Status();
        }
        if (status.Contains("Enter verification_code"))
        {
            // The code the app asked for is taken from the last recorded auth.sendCode body.
            var sent = (await Gateways.Recorded("telegram", since)).Last(r => (string)r["path"] == "/telegram/auth.sendCode");
            // A wrong code is tried first: the page must still ask for the code before the right
            // one is sent.
            await client.GetAsync("api/SMS/config?value=00000");
            Assert.Contains("Enter verification_code", await Status());
            await client.GetAsync("api/SMS/config?value=" + (string)sent["body"]["code"]);
            status = await Status();
        }
        Assert.Contains("Connected as +", status);

        // "+9198" plus 8 digits; importContacts must receive this number without its leading "+",
        // checked below as mobile[1..].
        var mobile = "+9198" + Random.Shared.Next(10000000, 99999999);
        var text = AppFixture.Unique("Your report is ready ");
        // UserBot/Sendsms answers with the plain text "Fine".
        Assert.Equal("Fine", await client.GetStringAsync($"UserBot/Sendsms?mobil={Uri.EscapeDataString(mobile)}&message={Uri.EscapeDataString(text)}"));

        var telegram = await Gateways.Recorded("telegram", since);
        Assert.Contains(telegram, r => (string)r["path"] == "/telegram/contacts.importContacts" && (string)r["body"]["phones"][0] == mobile[1..]);
        // Each sendMessage goes to the same bot username, carrying first the mobile and then the
        // text, in that order.
        var sentTexts = telegram.Where(r => (string)r["path"] == "/telegram/messages.sendMessage").ToList();
        Assert.All(sentTexts, r => Assert.Equal("@sample_project_bot", (string)r["body"]["to"]));
        Assert.Equal(new[] { mobile, text }, sentTexts.Select(r => (string)r["body"]["message"]));

        // The chats page is a JSON object whose values carry a username; the bot's chat must be
        // among them.
        var chats = JsonNode.Parse(await client.GetStringAsync("api/SMS/chats"))!.AsObject();
        Assert.Contains(chats, c => (string)c.Value["username"] == "sample_project_bot");
    }

    [Fact]
    public async Task MessagesAreMaintained()
    {
        var svc = "Services/Message/Message/";
        var text = AppFixture.Unique("Lab report ready ");
        // A 12-digit phone is accepted; Send starts false and is set by the update below.
        var id = (long)(await Admin.Ok(svc + "Create", new { Entity = new { Phone = "919876543210", Message = text, IsMedia = false, Send = false } }))["EntityId"];
        // The update sends only these three fields, and the retrieve shows Message kept from the
        // create.
        await Admin.Ok(svc + "Update", new { EntityId = id, Entity = new { Attachment = "report.pdf", IsDocument = true, Send = true } });

        var row = (await Admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"];
        Assert.Equal(text, (string)row["Message"]);
        Assert.Equal("report.pdf", (string)row["Attachment"]);
        Assert.True((bool)row["IsDocument"]);
        Assert.True((bool)row["Send"]);

        var list = await Admin.Ok(svc + "List", new { ContainsText = text });
        Assert.Equal(id, (long)Assert.Single(list["Entities"].AsArray())["Id"]);

        // The same number with a "+" is 13 characters and is refused with MaxLength, so Phone is
        // capped at 12.
        var (status, body) = await Admin.Call(svc + "Create", new { Entity = new { Phone = "+919876543210", Message = "x" } });
        Assert.Equal(400, status);
        Assert.Equal("MaxLength", (string)body["Error"]["Code"]);
        (status, body) = await Admin.Call(svc + "Create", new { Entity = new { Phone = "919876543210" } });
        Assert.Equal("Required", (string)body["Error"]["Code"]);

        var excel = await Admin.GetAsync(svc + "ListExcel?request=" + Uri.EscapeDataString("{\"ContainsText\":\"" + text + "\"}"));
        // Row 2 is the one exported record, and column 3 holds its Message.
        using (var package = new ExcelPackage(new MemoryStream(await excel.Content.ReadAsByteArrayAsync())))
            Assert.Equal(text, package.Workbook.Worksheets.First().Cells[2, 3].Text);

        await Admin.Ok(svc + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await Admin.Ok(svc + "List", new { ContainsText = text }))["TotalCount"]);
        // A fresh client has no sign-in, so the service answers 401 instead of listing.
        Assert.Equal(401, (await app.NewClient().Call(svc + "List", new { })).Status);
    }
}
