using System.Net;
using System.Text.Json.Nodes;
using Dapper;

namespace TellaNex.Tests;

/// <summary>
/// What the bill pages and the reports share: a page read as text, the first company's name and
/// currency, a lab registration with one test line.
/// </summary>
internal static class BillJobs
{
    /// <summary>The pass phrase of the lab bill page (BillController); the other bill pages share HospitalJobs.BillKey.</summary>
    public const string LabBillKey = "YOUR_32_CHARACTER_PASSKEY_HERE!!";

    public const string Symbol = "₹";

    /// <summary>GETs <paramref name="url"/>: 200, and its text with the HTML entities decoded.</summary>
    public static async Task<string> Page(HttpClient client, string url)
    {
        var response = await client.GetAsync(url);
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.OK, url + " answered " + (int)response.StatusCode + ": " + text);
        return WebUtility.HtmlDecode(text);
    }

    /// <summary>The path and query of a QR link, to GET from the test host.</summary>
    public static string Local(string qrurl) => new Uri(new Uri("http://host/"), qrurl).PathAndQuery;

    /// <summary>
    /// Runs <paramref name="body"/> with the first company's currency set to one of symbol ₹, then
    /// puts back what was there; hands the body the company's name.
    /// </summary>
    public static async Task WithCurrency(AppFixture app, Func<string, Task> body)
    {
        var currency = await LabJobs.Create(app.Admin, "Services/Administration/Currencies/",
            new { CurrencyName = AppFixture.Unique("Rupee"), CurrencySymbol = Symbol });
        using var db = Gateways.Db(app);
        var saved = db.QuerySingle("SELECT companyname, currencyid FROM dbo.companies WHERE id = 1");
        db.Execute("UPDATE dbo.companies SET currencyid = @currency WHERE id = 1", new { currency });
        try { await body((string)saved.companyname); }
        finally { db.Execute("UPDATE dbo.companies SET currencyid = @currency WHERE id = 1", new { currency = (long?)saved.currencyid }); }
    }

    /// <summary>The record's VNo, which must be there for a page to show it.</summary>
    public static string VNo(JsonNode row)
    {
        var vno = row["VNo"]?.ToString();
        Assert.False(string.IsNullOrEmpty(vno), "no VNo: " + row.ToJsonString());
        return vno;
    }

    public static async Task<string> Name(HttpClient admin, string svc, long id, string field) =>
        (string)(await LabJobs.Get(admin, svc, id))[field];

    /// <summary>A test of the lab's catalogue named <paramref name="name"/>.</summary>
    public static async Task<long> Test(HttpClient admin, string name)
    {
        var category = await LabJobs.Create(admin, "Services/LAB/MasterHostCategory/", new { CategoryName = "cat " + name });
        return await LabJobs.Create(admin, "Services/LAB/MasterHostTest/",
            new { TestName = name, CategoryId = category, Unit = "mg/dl", PrintSrNo = 1, ShortName = name });
    }

    /// <summary>
    /// A lab registration of patient <paramref name="patient"/> on <paramref name="date"/> with one
    /// line of test <paramref name="test"/> (300, discount 20), consulted and referred by
    /// <paramref name="doctor"/>: its id.
    /// </summary>
    public static Task<long> LabRegistration(HttpClient admin, long patient, long doctor, long test, string date,
        string vno, long subDivision = 1) => LabJobs.Create(admin, "Services/LABENTRY/TransHostLabRegistration/", new
        {
            VType = "LR", VNo = vno, VDate = date, VTime = "09:45", Patientid = patient, SubDivisionCode = subDivision,
            ConsultantCode = doctor, ReferredByCode = doctor,
            GrossAmount = 300, Discount = 20, TotalAmount = 280, AmountPaid = 200, Balance = 80, PaymentMode = 1,
            LineItems = new[] { new { TestCode = test, Rate = 300, Qty = 1, TAmt = 300, DiscAmt = 20, TgTotal = 280 } }
        });
}

/// <summary>
/// The bill pages, opened anonymously from the link a save wrote into QRURL, as a phone opens the
/// QR code or the SMS link.
/// </summary>
[Collection("app")]
public class BillTests
{
    private readonly AppFixture app;

    public BillTests(AppFixture app)
    {
        this.app = app;
        Gateways.EnsureStarted();
    }

    private HttpClient Admin => app.Admin;

    private async Task<(long Id, string Name)> Patient()
    {
        var id = await HospitalJobs.Patient(Admin, HospitalJobs.Mobile());
        return (id, await BillJobs.Name(Admin, "Services/LABENTRY/TransHostPatient/", id, "PatientName"));
    }

    [Fact]
    public async Task OpdRegistrationBillOpensFromItsLink()
    {
        await BillJobs.WithCurrency(app, async company =>
        {
            var (patient, name) = await Patient();
            var doctor = await HospitalJobs.Doctor(Admin);
            var disease = AppFixture.Unique("fever ");
            var svc = "Services/OPD/TransHostOpdRegistration/";
            var id = await LabJobs.Create(Admin, svc, new
            {
                Uhidno = patient, VDate = "2026-02-01", VTime = "10:15", CaseCode = await HospitalJobs.Case(Admin), DoctorCode = doctor,
                RefDoctorCode = doctor, Disease = disease, TotAmount = 300, DiscountAmount = 20, FinalAmount = 280
            });
            var row = await LabJobs.Get(Admin, svc, id);

            var html = await BillJobs.Page(app.NewClient(), BillJobs.Local((string)row["QRURL"]));
            Assert.Contains("Registration No: <b>" + BillJobs.VNo(row) + "</b>", html);
            Assert.Contains(disease, html);
            Assert.Contains(BillJobs.Symbol + " 280", html);
            Assert.Contains(name, html);
            Assert.Contains(company, html);
        });
    }

    [Fact]
    public async Task OpdChargesBillOpensFromItsLink()
    {
        await BillJobs.WithCurrency(app, async company =>
        {
            var (patient, name) = await Patient();
            var charge = await HospitalJobs.Charge(Admin);
            var svc = "Services/OPD/TransHostOpdChargesHeader/";
            var id = await LabJobs.Create(Admin, svc, new
            {
                Uhid = patient, VDate = "2026-02-01", FinalAmount = 150, DiscountAmount = 0,
                LineItems = new[] { new { ChargeCode = charge, DoctorCode = await HospitalJobs.Doctor(Admin), Unit = 1, Rate = 150, Amount = 150 } }
            });
            var row = await LabJobs.Get(Admin, svc, id);

            var html = await BillJobs.Page(app.NewClient(), BillJobs.Local((string)row["QRURL"]));
            Assert.Contains("Bill No: <b>" + BillJobs.VNo(row) + "</b>", html);
            Assert.Contains("<td>" + await BillJobs.Name(Admin, "Services/Opdmaster/MasterHostCharge/", charge, "ChargeName") + "</td>", html);
            Assert.Contains(BillJobs.Symbol + " 150", html);
            Assert.Contains(name, html);
            Assert.Contains(company, html);
        });
    }

    [Fact]
    public async Task RefundBillOpensFromItsLink()
    {
        await BillJobs.WithCurrency(app, async company =>
        {
            var (patient, name) = await Patient();
            var remark = AppFixture.Unique("refund ");
            var svc = "Services/Refund/TransHostRefund/";
            var id = await LabJobs.Create(Admin, svc, new { VDate = "2026-02-06", Type = "OPD", RegNo = patient, Amount = 120, PaymentMode = 1, Remark = remark });
            var row = await LabJobs.Get(Admin, svc, id);

            var html = await BillJobs.Page(app.NewClient(), BillJobs.Local((string)row["QRURL"]));
            Assert.Contains("Refund No: <b>" + BillJobs.VNo(row) + "</b>", html);
            Assert.Contains(remark, html);
            Assert.Contains(BillJobs.Symbol + " 120", html);
            Assert.Contains(name, html);
            Assert.Contains(company, html);
        });
    }

    /// <summary>
    /// No save writes an IPD link (the admission's QRURL stays empty), so the link is made as the
    /// page reads it: "VNo|DocId" under the bill pages' pass phrase.
    /// </summary>
    [Fact]
    public async Task IpdBillOpensFromALinkOfItsFormat()
    {
        var (patient, name) = await Patient();
        var doctor = await HospitalJobs.Doctor(Admin);
        var svc = "Services/IPD/TransHostIpdRegistration/";
        var complaint = AppFixture.Unique("cough ");
        var id = await LabJobs.Create(Admin, svc, new
        {
            Uhidno = patient, VNo = AppFixture.Unique("IP"), VDate = "2026-02-01", VTime = "11:00", RoomCode = await HospitalJobs.Room(Admin), CaseCode = await HospitalJobs.Case(Admin),
            DoctorCode = doctor, RefDoctorCode = doctor, Complaint = complaint, Disease = "fever", Discharge = 0
        });
        var row = await LabJobs.Get(Admin, svc, id);
        Assert.Null(row["QRURL"]);

        var url = "/IPDQRsms/IPDQRsms/IPDQRsms?url=" + StringCipher.EncryptString(HospitalJobs.BillKey, BillJobs.VNo(row) + "|" + id);
        var html = await BillJobs.Page(app.NewClient(), url);
        Assert.Contains("IPD No: <b>" + BillJobs.VNo(row) + "</b>", html);
        Assert.Contains(complaint, html);
        Assert.Contains(name, html);
        Assert.Contains(CompanyName(), html);
    }

    /// <summary>
    /// Nothing writes a lab link either (the registration's QRURL stays empty); the lab bill page
    /// reads "VNo|Id" under its own pass phrase, which is the licence pass phrase, not the other
    /// bill pages' one.
    /// </summary>
    [Fact]
    public async Task LabBillOpensFromALinkOfItsFormat()
    {
        await BillJobs.WithCurrency(app, async company =>
        {
            var (patient, name) = await Patient();
            var test = AppFixture.Unique("Sugar ");
            var vno = Random.Shared.Next(1000, 9999).ToString();
            var id = await BillJobs.LabRegistration(Admin, patient, await HospitalJobs.Doctor(Admin), await BillJobs.Test(Admin, test), "2026-02-01", vno);
            Assert.Null((await LabJobs.Get(Admin, "Services/LABENTRY/TransHostLabRegistration/", id))["QRURL"]);

            var cipher = StringCipher.EncryptString(BillJobs.LabBillKey, vno + "|" + id);
            Assert.Throws<System.Security.Cryptography.AuthenticationTagMismatchException>(() => StringCipher.DecryptString(HospitalJobs.BillKey, cipher));
            var html = await BillJobs.Page(app.NewClient(), "/BILL/Bill/Bill?url=" + cipher);
            Assert.Contains("Bill No: <b>" + vno + "</b>", html);
            Assert.Contains("<td>" + test + "</td>", html);
            Assert.Contains("Total: <b>" + BillJobs.Symbol + " 280", html);
            Assert.Contains(name, html);
            Assert.Contains(company, html);
        });
    }

    private string CompanyName() => app.Sql<string>("SELECT companyname FROM dbo.companies WHERE id = 1");

    [Theory]
    [InlineData("/BILL/Bill/Bill", "Bill No: <b></b>")]
    [InlineData("/OPDBill/OPDBill/OPDBill", "Registration No: <b></b>")]
    [InlineData("/OpdCharges/OpdCharges/OpdCharges", "Bill No: <b></b>")]
    [InlineData("/Refund/Refund/Refund", "Refund No: <b></b>")]
    [InlineData("/IPDQRsms/IPDQRsms/IPDQRsms", "IPD No: <b></b>")]
    public async Task ShortUrlShowsTheEmptyBill(string page, string empty)
    {
        foreach (var url in new[] { "", "a", "ab" })
        {
            var html = await BillJobs.Page(app.NewClient(), page + "?url=" + url);
            Assert.Contains(empty, html);
            Assert.DoesNotContain(CompanyName(), html);
        }
    }
}
