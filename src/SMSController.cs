/*
 * An ASP.NET Core API controller that runs a WTelegram login through simple browser pages and
 * lists the account's dialog users. It also holds static helpers that forward text to SMS and
 * WhatsApp gateways and convert images to and from Base64. Login loops from status to a form, then
 * to config, then back to status until ConfigNeeded is null. The gateway helpers build URLs from
 * SmsGatewayUrl and WhatsAppUrl. They ignore responses and swallow exceptions.
 */
using Microsoft.AspNetCore.Mvc;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Versioning;
using TL;

namespace TellaNex;

[Route("api/[controller]")]
[ApiController]
public class SMSController : ControllerBase
{
    public readonly WTelegramService WT;
    public SMSController(WTelegramService wt) => WT = wt;
    public static string SmsGatewayUrl, WhatsAppUrl; // set at start from the settings Gateways:Sms and Gateways:WhatsApp

    public class watappmessage
    {
        public string? apiKey { get; set; }
        public string? campaignName { get; set; }
        public string? destination { get; set; }
        public string? userName { get; set; }
        public List<string>? templateParams { get; set; }
    }
    /// <summary>
    /// ConfigNeeded selects the page. "connecting" refreshes every second and null means logged in.
    /// Any other value names the login item needed next, and its form submits to config.
    /// </summary>
    [HttpGet("status")]
    public async Task<ContentResult> StatusAsync() => WT.ConfigNeeded switch
    {
        "connecting" => Content("<meta http-equiv=\"refresh\" content=\"1\">WTelegram is connecting...", "text/html"),
        null => Content($"Connected as {WT.User}<br/><a href=\"chats\">Get all chats</a>", "text/html"),
        _ => Content($"Enter {WT.ConfigNeeded}: <form action=\"config\"><input name=\"value\" autofocus/></form>", "text/html"),
    };

    [HttpGet("config")]
    public async Task<ActionResult> Config(string value)
    {
        // The typed value goes to the login step, then status shows either the next prompt or the
        // connected user.
        await WT.DoLogin(value);
        return Redirect("status");
    }

    /// <summary>
    /// Throws until User is set; otherwise returns only the users collection from all dialogs.
    /// </summary>
    [HttpGet("chats")]
    public async Task<object> Chats() => WT.User != null ? (await WT.Client.Messages_GetAllDialogs()).users : throw new Exception("Complete the login first");

    /// <summary>
    /// Returns whole chunks plus a shorter tail: length 400 with chunkSize 195 gives 195, 195 and
    /// 10. An empty string yields nothing, and a chunkSize of zero throws.
    /// </summary>
    static IEnumerable<string> Split(string str, int chunkSize)
    {
        IEnumerable<string> list = Enumerable.Range(0, str.Length / chunkSize).Select(i => str.Substring(i * chunkSize, chunkSize));
        if ((str.Length % chunkSize) > 0)
        {
            list = list.Append(str.Substring(str.Length / chunkSize * chunkSize, str.Length % chunkSize));
        }
        return list;
    }

    public static async Task GetProductAsync(string? mobil, string message)
    {
        try
        {
            using HttpClient client = new HttpClient();
            // Only the message is URL-escaped here; the response is never read.
            var response = await client.GetAsync(SmsGatewayUrl + "/api/SMS/Sendsms?mobil=" + mobil + "&message=" + Uri.EscapeDataString(message.ToString()));
        }
        catch
        {

        }
    }

    public static async Task GetProductfileAsync(string? mobil, string message, string path)
    {
        // Each 195-character piece is sent as its own request, one after another, all with the
        // same path.
        var message5 = Split(message, 195);
        foreach (var message3 in message5)
        {
            try
            {
                using HttpClient client = new HttpClient();
                var response = await client.GetAsync(SmsGatewayUrl + "/api/SMS/Sendsmsimage?mobil=" + mobil + "&message=" + Uri.EscapeDataString(message3.ToString()) + "&path=" + path);
            }
            catch
            {

            }
        }
    }

    public static async Task Watsapmesssend(string? mobil, string message)
    {
        try
        {
            // The number gets 91 put in front, and a null message is sent as empty text.
            string url1 = WhatsAppUrl + "/api/create-message?appkey=YOUR_APP_KEY&authkey=YOUR_AUTH_KEY&to=91" + mobil + "&message=" + Uri.EscapeDataString(message ?? "");
            using HttpClient client = new HttpClient();
            var response = await client.PostAsync(url1, null);
        }
        catch
        {

        }
    }
    public Image Base64ToImage(string base64String)
    {

        // Invalid Base64 throws FormatException before any image is built.
        byte[] imageBytes = Convert.FromBase64String(base64String);

        return byteArrayToImage(imageBytes);

    }

    /// <summary>
    /// Loads the file at the image path, re-encodes it in the given format and returns those bytes
    /// as Base64.
    /// </summary>
    public static string ImageToBase64(string image, ImageFormat format)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            using (Bitmap bmp1 = new Bitmap(image))
            {
                // Convert Image to byte[]
                bmp1.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }

        }
    }

    /// <summary>
    /// The stream is left open because the returned Image keeps reading from it; true enables
    /// embedded color management.
    /// </summary>
    [SupportedOSPlatform("windows")]
    internal static Image byteArrayToImage(byte[] bytes)
    {
        var ms = new MemoryStream(bytes, 0, bytes.Length);
        return Image.FromStream(ms, true);
    }

}
