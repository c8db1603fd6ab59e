/*
 * HospitalJobs creates the parent rows the hospital tests need through LabJobs.Create, waits for
 * the texts the save handlers send, and decrypts bill links with BillKey. OpdTests create OPD
 * registrations and charge headers with lines. They check the voucher type and number, the QRURL
 * that decodes to "VNo|Id", the texts sent to the patient's mobile, line updates and soft delete.
 * A last check confirms that the voucher series counter holds the last issued number.
 */
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

/// <summary>
/// The masters and checks the OPD, IPD and refund jobs share: a patient with a mobile of its own,
/// a doctor, a case, a charge, a room; the texts the save handlers send, read at the gateways
/// stand-in; the bill link a save writes, opened as the bill pages open it.
/// </summary>
internal static class HospitalJobs
{
    /// <summary>The pass phrase of the bill pages (OpdbillController, OpdChargesController, RefundController, IPDQRsmsController).</summary>
    public const string BillKey = "REPLACE_WITH_32_CHARACTER_KEY_00";

    /// <summary>
    /// "97" plus a random 8-digit number gives each test its own mobile, so the recorded texts can
    /// be filtered to that test.
    /// </summary>
    public static string Mobile() => "97" + Random.Shared.Next(10000000, 99999999);

    /// <summary>
    /// The patient carries the given mobile, so save handlers text it; tests that read no texts
    /// pass "0".
    /// </summary>
    public static Task<long> Patient(HttpClient admin, string mobile) => LabJobs.Create(admin, "Services/LABENTRY/TransHostPatient/",
        new { PatientName = AppFixture.Unique("Pat"), OptPat = "Mr", Age = 40, AgeType = "Y", Sex = "M", MobileNo = mobile });

    public static Task<long> Doctor(HttpClient admin) => LabJobs.Create(admin, "Services/LAB/MasterDoctor/", new { DoctorName = AppFixture.Unique("Dr ") });

    public static Task<long> Case(HttpClient admin) => LabJobs.Create(admin, "Services/Opdmaster/MasterCase/", new { CaseName = AppFixture.Unique("Case") });

    public static Task<long> Charge(HttpClient admin) => LabJobs.Create(admin, "Services/Opdmaster/MasterHostCharge/", new { ChargeName = AppFixture.Unique("Chg"), Rate = 100 });

    public static Task<long> Room(HttpClient admin) => LabJobs.Create(admin, "Services/Ipdmaster/MasterHostRoom/", new { RoomNo = AppFixture.Unique("R"), RoomCharges = 500 });

    /// <summary>
    /// The texts sent to <paramref name="mobile"/> since <paramref name="since"/>, once one starts
    /// with each of <paramref name="starts"/> (the handlers don't wait for them to go).
    /// </summary>
    public static async Task<List<string>> Texts(string mobile, int since, params string[] starts)
    {
        // Stays null until the first poll, which the loop condition tests for.
        List<string> texts = null;
        // Polls up to 100 times until every prefix in starts begins at least one text; the 100 ms
        // delay sits in the loop's increment, so it follows each poll, including the one that
        // succeeds.
        for (var i = 0; i < 100 && (texts == null || !starts.All(s => texts.Any(t => t.StartsWith(s)))); i++, await Task.Delay(100))
            texts = (await Gateways.Recorded("sms", since)).Where(r => (string)r["query"]["mobil"] == mobile)
                .Select(r => (string)r["query"]["message"]).ToList();
        // After a timeout the message lists every text sent to that mobile; with no prefixes, the
        // loop stops after one poll.
        Assert.True(starts.All(s => texts.Any(t => t.StartsWith(s))), "texts to " + mobile + ": " + string.Join(" | ", texts));
        return texts;
    }

    /// <summary>The link's page path, and its text decrypted as the bill page reads it: "VNo|Id".</summary>
    public static (string Path, string[] Parts) OpenLink(string qrurl)
    {
        // The link must have a path before "?url=", so the index has to be above 0.
        var at = qrurl.IndexOf("?url=", StringComparison.Ordinal);
        Assert.True(at > 0, "not a bill link: " + qrurl);
        // The cipher is everything after the five characters of "?url=".
        var cipher = qrurl[(at + 5)..];
        // Matching its own escaped form shows the cipher needs no URL decoding and can be
        // decrypted as it stands.
        Assert.Equal(Uri.EscapeDataString(cipher), cipher);
        // Resolving against a fixed base yields the page's AbsolutePath without the query; the
        // decrypted text is split on '|', so "12|34" gives ["12", "34"].
        return (new Uri(new Uri("http://host/"), qrurl[..at]).AbsolutePath, StringCipher.DecryptString(BillKey, cipher).Split('|'));
    }
}

[Collection("app")]
public class OpdTests
{
    /// <summary>
    /// Routes of the registration, charge header and charge line services; the header saves its
    /// lines through LineItems.
    /// </summary>
    private const string Registrations = "Services/OPD/TransHostOpdRegistration/";
    private const string Charges = "Services/OPD/TransHostOpdChargesHeader/";
    private const string ChargeLines = "Services/OPD/TransHostOpdChargesDetail/";

    private readonly AppFixture app;

    public OpdTests(AppFixture app)
    {
        this.app = app;
        Gateways.EnsureStarted();
    }

    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Uses a fresh doctor as both doctor and referring doctor and a fresh case; the amounts agree
    /// (300 − 20 = 280). It is a dictionary so a test can add a field and send it back.
    /// </summary>
    private async Task<Dictionary<string, object>> Registration(long patient)
    {
        var doctor = await HospitalJobs.Doctor(Admin);
        return new()
        {
            ["Uhidno"] = patient, ["VDate"] = "2026-02-01", ["VTime"] = "10:15", ["CaseCode"] = await HospitalJobs.Case(Admin),
            ["DoctorCode"] = doctor, ["RefDoctorCode"] = doctor, ["TotAmount"] = 300, ["DiscountAmount"] = 20, ["FinalAmount"] = 280
        };
    }

    [Fact]
    public async Task RegistrationIsNumberedLinkedAndTexted()
    {
        var since = await Gateways.LastId();
        var mobile = HospitalJobs.Mobile();
        var entity = await Registration(await HospitalJobs.Patient(Admin, mobile));
        var id = await LabJobs.Create(Admin, Registrations, entity);

        var row = await LabJobs.Get(Admin, Registrations, id);
        // Registrations are numbered in the HOPDR series.
        Assert.Equal("HOPDR", (string)row["VType"]);
        var (path, parts) = HospitalJobs.OpenLink((string)row["QRURL"]);
        Assert.Equal("/OPDBill/OPDBill/OPDBill", path);
        Assert.Equal(new[] { (string)row["VNo"], id.ToString() }, parts);
        // Exactly two texts arrive: the notice carrying the VNo, and the bill link itself.
        var texts = await HospitalJobs.Texts(mobile, since, "New OPD Registation No **" + row["VNo"] + "**", (string)row["QRURL"]);
        Assert.Equal(2, texts.Count);

        // the dialog sends its form's fields
        entity["Disease"] = "fever";
        // The whole dictionary is sent again with the added field, as the dialog sends its full
        // form.
        await Admin.Ok(Registrations + "Update", new { EntityId = id, Entity = entity });
        row = await LabJobs.Get(Admin, Registrations, id);
        Assert.Equal("fever", (string)row["Disease"]);
        // The patient is new, so filtering by Uhidno finds only this registration, whose key field
        // is DocId.
        Assert.Equal(id, (long)Assert.Single((await Admin.Ok(Registrations + "List", new { EqualityFilter = new { Uhidno = row["Uhidno"] } }))["Entities"].AsArray())["DocId"]);

        await Admin.Ok(Registrations + "Delete", new { EntityId = id });
        Assert.Equal(-1, (int)(await LabJobs.Get(Admin, Registrations, id))["IsActive"]);
        // The delete sends one more text, found in the same window since the test began.
        await HospitalJobs.Texts(mobile, since, "Delite OPD Registation No **" + row["VNo"] + "**");
    }

    [Fact]
    public async Task ChargesAreNumberedWithTheirLines()
    {
        var since = await Gateways.LastId();
        var mobile = HospitalJobs.Mobile();
        var charge = await HospitalJobs.Charge(Admin);
        var doctor = await HospitalJobs.Doctor(Admin);
        var patient = await HospitalJobs.Patient(Admin, mobile);
        // Two lines of 100 and 150 make the 250 final amount; only the first line has a doctor.
        var id = await LabJobs.Create(Admin, Charges, new
        {
            Uhid = patient, VDate = "2026-02-01", FinalAmount = 250, DiscountAmount = 0,
            LineItems = new object[] { new { ChargeCode = charge, DoctorCode = doctor, Unit = 1, Rate = 100, Amount = 100 },
                new { ChargeCode = charge, Unit = 1, Rate = 150, Amount = 150 } }
        });

        var row = await LabJobs.Get(Admin, Charges, id);
        // Charge headers are numbered in the OPDCH series and link to their own bill page.
        Assert.Equal("OPDCH", (string)row["VType"]);
        var (path, parts) = HospitalJobs.OpenLink((string)row["QRURL"]);
        Assert.Equal("/OpdCharges/OpdCharges/OpdCharges", path);
        Assert.Equal(new[] { (string)row["VNo"], id.ToString() }, parts);
        var lines = row["LineItems"].AsArray();
        // Lines come back in the order they were saved, each carrying its joined charge and doctor
        // names.
        Assert.Equal(new[] { 100m, 150m }, lines.Select(x => (decimal)x["Amount"]));
        Assert.All(lines, x => Assert.Equal(id, (long)x["ChDocid"]));
        Assert.NotNull(lines[0]["ChargeCodeChargeName"]);
        Assert.NotNull(lines[0]["DoctorCodeDoctorName"]);
        // The bill text puts spaces inside the asterisks around the VNo, unlike the registration
        // text.
        await HospitalJobs.Texts(mobile, since, "New OPD Bill No ** " + row["VNo"] + " **", (string)row["QRURL"]);

        // the second line changed, the first removed
        var second = (long)lines[1]["DocId"];
        // Only the second line is sent, by its DocId, now with 2 units and an amount of 300; the
        // first line, left out, is removed, so listing by ChDocid finds one line.
        await Admin.Ok(Charges + "Update", new { EntityId = id, Entity = new { Uhid = patient, LineItems = new object[] { new { DocId = second, ChargeCode = charge, Unit = 2, Rate = 150, Amount = 300 } } } });
        var listed = await Admin.Ok(ChargeLines + "List", new { EqualityFilter = new { ChDocid = id } });
        Assert.Equal(300m, (decimal)Assert.Single(listed["Entities"].AsArray())["Amount"]);
        Assert.Equal(1, (int)(await Admin.Ok(Charges + "List", new { EqualityFilter = new { DocId = id } }))["TotalCount"]);

        await Admin.Ok(Charges + "Delete", new { EntityId = id });
        Assert.Equal(-1, (int)(await LabJobs.Get(Admin, Charges, id))["IsActive"]);
    }

    [Fact]
    public async Task ChargeLineIsMaintained()
    {
        // A header with no lines and a patient whose mobile is "0", as no texts are read here.
        var header = await LabJobs.Create(Admin, Charges, new { Uhid = await HospitalJobs.Patient(Admin, "0"), FinalAmount = 10 });
        // The line is created directly through the detail service, linked to the header by
        // ChDocid.
        var id = await LabJobs.Create(Admin, ChargeLines, new { ChDocid = header, ChargeCode = await HospitalJobs.Charge(Admin), Unit = 1, Rate = 10, Amount = 10 });
        await Admin.Ok(ChargeLines + "Update", new { EntityId = id, Entity = new { Amount = 12 } });
        Assert.Equal(12m, (decimal)(await LabJobs.Get(Admin, ChargeLines, id))["Amount"]);
        await Admin.Ok(ChargeLines + "Delete", new { EntityId = id });
        // After the only line is deleted, listing by its header finds none.
        Assert.Equal(0, (int)(await Admin.Ok(ChargeLines + "List", new { EqualityFilter = new { ChDocid = header } }))["TotalCount"]);
    }

    /// <summary>
    /// Each create takes the number after the series' StartSrlNo (the last one issued) and writes it
    /// back, so the next create gets one more.
    /// </summary>
    [Fact]
    public async Task VoucherNumbersRunOnFromTheSeries()
    {
        // The same dictionary is saved twice, making two registrations in the HOPDR series.
        var entity = await Registration(await HospitalJobs.Patient(Admin, "0"));
        var first = (string)(await LabJobs.Get(Admin, Registrations, await LabJobs.Create(Admin, Registrations, entity)))["VNo"];
        var second = (string)(await LabJobs.Get(Admin, Registrations, await LabJobs.Create(Admin, Registrations, entity)))["VNo"];
        // The VNo values are numeric text, so a first "41" must be followed by "42".
        Assert.Equal(int.Parse(first) + 1, int.Parse(second));
        Assert.Equal(int.Parse(second), app.Sql<int>("SELECT StartSrlNo FROM dbo.SystemVoucherPrefix WHERE VoucherSeries = 'HOPDR'"));
    }

    [Fact]
    public async Task SmsReachesTheGatewayStandIn()
    {
        var since = await Gateways.LastId();
        var mobile = HospitalJobs.Mobile();
        await LabJobs.Create(Admin, Registrations, await Registration(await HospitalJobs.Patient(Admin, mobile)));
        // The second prefix matches the bill link text, which starts with its page path.
        await HospitalJobs.Texts(mobile, since, "New OPD Registation No", "/OPDBill/OPDBill/OPDBill?url=");
        var sent = (await Gateways.Recorded("sms", since)).Where(r => (string)r["query"]["mobil"] == mobile).ToList();
        // Each text for this mobile went as a GET to Sendsms.
        Assert.All(sent, r => Assert.Equal("/api/SMS/Sendsms", (string)r["path"]));
        Assert.All(sent, r => Assert.Equal("GET", (string)r["method"]));
    }
}
