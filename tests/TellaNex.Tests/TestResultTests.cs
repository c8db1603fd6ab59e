/*
 * Drives the lab result services end to end, with a fresh patient, lab registration and lab test
 * for each test, so filters on LabId see only that test's rows. Results are created, updated,
 * listed, exported and deleted through the lab's service and the doctor's service, together with
 * their plain and Widal lines. Every result takes VType TERES and its VNo from that voucher
 * series, whatever the request sends. Lines get a running SrNo and carry their result's id as
 * Trid. Deleting or deactivating a result marks it IsActive -1. The first test also reads back the
 * SMS texts that a save sends to two doctor numbers.
 */
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

/// <summary>
/// The lab's results are sent with their LineItems as the dialog sends them, an empty list when
/// there are none: the save handler lists them in its SMS.
/// </summary>
[Collection("app")]
public class TestResultTests
{
    private const string Results = "Services/TestResult/TestResult/";
    private const string Details = "Services/TestResult/TestResultDetail/";
    private const string Widal = "Services/TestResult/TransHostTestResultWidalTestDetail/";
    /// <summary>
    /// The doctor's view of the same results: it draws on the TERES series too, and it lists its
    /// plain lines under LineItems1.
    /// </summary>
    private const string DoctorResults = "Services/Docter/TestResult/";
    private readonly AppFixture app;

    public TestResultTests(AppFixture app)
    {
        this.app = app;
        // The texts are read back later through Gateways.LastId and ClinicJobs.SmsTo, so the
        // gateway is started before any test saves a result.
        Gateways.EnsureStarted();
    }

    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Makes a new category and a lab test in it, both named after the caller's text, and returns
    /// the test's id, which the lines use as TestCode.
    /// </summary>
    private async Task<long> Test(string name)
    {
        var category = await LabJobs.Create(Admin, "Services/LAB/MasterHostCategory/", new { CategoryName = "cat " + name });
        return await LabJobs.Create(Admin, "Services/LAB/MasterHostTest/",
            new { TestName = name, CategoryId = category, Unit = "mg/dl", PrintSrNo = 1, ShortName = name });
    }

    /// <summary>A lab registration of a new patient: its id and VNo.</summary>
    private async Task<(long Id, string VNo)> Registration(string name)
    {
        var patient = await ClinicJobs.Patient(Admin, name, ClinicJobs.Mobile());
        // A number from 1000 to 9998 (the upper bound of Next is exclusive); the registration's
        // VNo appears inside the SMS text that is checked below.
        var vno = Random.Shared.Next(1000, 9999).ToString();
        var id = await LabJobs.Create(Admin, "Services/LABENTRY/TransHostLabRegistration/", new
        {
            VType = "LR", VNo = vno, VDate = "2026-01-31", VTime = "10:30", Patientid = patient,
            GrossAmount = 500, TotalAmount = 500, PaymentMode = 1
        });
        return (id, vno);
    }

    /// <summary>
    /// Every test has its own registration, so filtering on LabId isolates its results; rows marked
    /// IsActive -1 drop out of this list.
    /// </summary>
    private Task<JsonNode> List(string svc, long lab) => Admin.Ok(svc + "List", new { EqualityFilter = new { LabId = lab } });

    [Fact]
    public async Task ResultIsSavedWithItsLinesAndTextedToTheDoctors()
    {
        var name = AppFixture.Unique("Res");
        var (lab, labVNo) = await Registration(name);
        var test = await Test("Sugar " + name);
        var (doctor1, doctor2) = (ClinicJobs.Mobile(), ClinicJobs.Mobile());
        // The last gateway id before any save, so SmsTo counts only the texts that follow it.
        var since = await Gateways.LastId();
        long id = 0;
        JsonNode row = null;
        // Create and update both run inside WithDoctorNumbers with the two fresh mobiles, so each
        // save texts exactly these numbers.
        await ClinicJobs.WithDoctorNumbers(app, doctor1, doctor2, async () =>
        {
            // No VType or VNo is sent: the service fills them in. There are two plain lines (5.5
            // and 6) and one Widal line.
            id = await LabJobs.Create(Admin, Results, new
            {
                VDate = "2026-02-01", LabId = lab,
                LineItems = new[] { new { TestCode = test, TestName = "Sugar " + name, FromValue = 5.5m }, new { TestCode = test, TestName = "Sugar " + name, FromValue = 6m } },
                LineItems1 = new[] { new { SrNo = 1, TestCode = "W1", WidalTestName = "S. typhi O", WidalTstCol1 = "1:80" } }
            });
            // Read straight after the create, so the asserts at 183 to 188 describe the state as
            // created.
            row = await LabJobs.Get(Admin, Results, id);
            var lines = row["LineItems"].AsArray();
            // Sends the second line by its Id with 7, adds a new line with 8 and leaves the first
            // line out. LineItems1 is sent empty. The first line is removed and the Widal line
            // goes, and the new line is numbered 3, after the highest SrNo, so it reads 2, 3 and
            // never reuses 1.
            await Admin.Ok(Results + "Update", new
            {
                EntityId = id,
                Entity = new
                {
                    LabId = lab,
                    LineItems = new object[] { new { Id = (long)lines[1]["Id"], TestCode = test, FromValue = 7m }, new { TestCode = test, FromValue = 8m } },
                    LineItems1 = Array.Empty<object>()
                }
            });
        });

        Assert.Equal("TERES", (string)row["VType"]);
        // Status 0 keeps the result in the lab's list; the doctor's test uses 1.
        Assert.Equal(0, (int)row["Labestatuscode"]);
        // PatientName is assembled by the service from the patient's fields joined with " - ".
        Assert.Contains(" - Mr - " + name + " - 30 - Y - M", (string)row["PatientName"]);
        Assert.Equal(new[] { 1, 2 }, row["LineItems"].AsArray().Select(x => (int)x["SrNo"]));
        Assert.All(row["LineItems"].AsArray(), x => Assert.Equal(("Sugar " + name, id), ((string)x["TestName"], (long)x["Trid"])));
        Assert.Equal(("S. typhi O", id), ((string)Assert.Single(row["LineItems1"].AsArray())["WidalTestName"], (long)row["LineItems1"][0]["Trid"]));

        var updated = await LabJobs.Get(Admin, Results, id);
        Assert.Equal(new[] { 7m, 8m }, updated["LineItems"].AsArray().Select(x => (decimal)x["FromValue"]));
        Assert.Equal(new[] { 2, 3 }, updated["LineItems"].AsArray().Select(x => (int)x["SrNo"]));
        Assert.Empty(updated["LineItems1"].AsArray());

        var vno = (string)row["VNo"];
        // The expected text, built exactly as the save handler writes it, spelling included,
        // because the message is compared in full. Each line is appended as "Test Name :…
        // Value:-…" in line order.
        var created = "New Labe Registation No" + labVNo + " Pasent Name:-" + name + "Lab Sr no" + vno + "Lab Status:-LAB";
        foreach (var doctor in new[] { doctor1, doctor2 })
        {
            // Each doctor gets two texts: the create message first, then the update message, which
            // is checked only by its prefix and the new value 7.
            var sent = await ClinicJobs.SmsTo(doctor, since, 2);
            Assert.Equal(2, sent.Count);
            Assert.Equal(created + "Test Name :Sugar " + name + " Value:-5.5Test Name :Sugar " + name + " Value:-6", (string)sent[0]["query"]["message"]);
            Assert.StartsWith("Update Labe Registation No" + labVNo, (string)sent[1]["query"]["message"]);
            Assert.Contains(" Value:-7", (string)sent[1]["query"]["message"]);
        }

        Assert.Equal(id, (long)Assert.Single((await List(Results, lab))["Entities"].AsArray())["Id"]);
        // The Excel export, filtered the same way, must contain the result's VNo among its cells.
        Assert.Contains(vno, await LabJobs.ExcelCells(Admin, Results, "{\"EqualityFilter\":{\"LabId\":" + lab + "}}"));
        Assert.Contains((await Admin.Lookup("TestResult.TestResult"))["Items"].AsArray(), x => (long)x["Id"] == id);

        // Delete only marks the row: it leaves the list but is still retrieved, with IsActive -1.
        await Admin.Ok(Results + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await List(Results, lab))["TotalCount"]);
        Assert.Equal(-1, (int)(await LabJobs.Get(Admin, Results, id))["IsActive"]);
    }

    [Fact]
    public async Task ResultsAreNumberedFromTheTeresSeries()
    {
        var (lab, _) = await Registration(AppFixture.Unique("Num"));
        // Sends VNo 99 and VType X on purpose, to show that the service overrides both.
        async Task<JsonNode> Create(string svc) =>
            await LabJobs.Get(Admin, svc, await LabJobs.Create(Admin, svc, new { VDate = "2026-02-01", LabId = lab, VNo = "99", VType = "X", LineItems = Array.Empty<object>() }));

        var first = await Create(Results);
        var second = await Create(Results);
        var doctors = await Create(DoctorResults);
        Assert.All(new[] { first, second, doctors }, x => Assert.Equal("TERES", (string)x["VType"]));
        // Both services draw on one counter. The collection runs its tests one at a time, so three
        // creates give consecutive numbers, for example 41, 42 and 43.
        Assert.Equal(int.Parse((string)first["VNo"]) + 1, int.Parse((string)second["VNo"]));
        Assert.Equal(int.Parse((string)second["VNo"]) + 1, int.Parse((string)doctors["VNo"]));
        // startsrlno holds the last number issued. With the numbers 41, 42, 43 it reads 43.
        Assert.Equal(int.Parse((string)doctors["VNo"]),
            app.Sql<int>("SELECT startsrlno FROM dbo.systemvoucherprefix WHERE voucherseries = 'TERES'"));
    }

    [Fact]
    public async Task DeactivatingAResultDeactivatesItsLines()
    {
        var name = AppFixture.Unique("Off");
        var (lab, _) = await Registration(name);
        var test = await Test(name);
        var id = await LabJobs.Create(Admin, Results, new
        {
            VDate = "2026-02-01", LabId = lab,
            LineItems = new[] { new { TestCode = test, FromValue = 1m }, new { TestCode = test, FromValue = 2m } }
        });
        // The lines read back carry their Ids, so the update below sends them unchanged.
        var lines = (await LabJobs.Get(Admin, Results, id))["LineItems"];

        // the dialog sends the result back whole, with IsActive -1
        await Admin.Ok(Results + "Update", new { EntityId = id, Entity = new { LabId = lab, IsActive = -1, LineItems = lines } });

        // An update with IsActive -1 hides the result and every line. With IncludeDeleted the
        // lines still show, marked -1 on themselves and on their result (TridIsActive). They have
        // an UpdateDate and no DeleteDate, because they were changed by an update, not a delete.
        Assert.Equal(0, (int)(await List(Results, lab))["TotalCount"]);
        Assert.Equal(0, (int)(await Admin.Ok(Details + "List", new { EqualityFilter = new { Trid = id } }))["TotalCount"]);
        var all = (await Admin.Ok(Details + "List", new { EqualityFilter = new { Trid = id }, IncludeDeleted = true }))["Entities"].AsArray();
        Assert.Equal(2, all.Count);
        Assert.All(all, x =>
        {
            Assert.Equal(-1, (int)x["IsActive"]);
            Assert.Equal(-1, (int)x["TridIsActive"]);
            Assert.NotNull(x["UpdateDate"]);
            Assert.Null(x["DeleteDate"]);
        });

        // an update that leaves the lines out
        id = await LabJobs.Create(Admin, Results, new { VDate = "2026-02-01", LabId = lab, LineItems = new[] { new { TestCode = test, FromValue = 3m } } });
        await Admin.Ok(Results + "Update", new { EntityId = id, Entity = new { LabId = lab, IsActive = -1 } });
        Assert.Equal(0, (int)(await Admin.Ok(Details + "List", new { EqualityFilter = new { Trid = id } }))["TotalCount"]);
    }

    [Fact]
    public async Task ResultLineIsNumberedAndMaintained()
    {
        var name = AppFixture.Unique("Det");
        var (lab, _) = await Registration(name);
        var test = await Test(name);
        // An empty result, so that the lines below are added one at a time through the detail
        // service.
        var result = await LabJobs.Create(Admin, Results, new { VDate = "2026-02-01", LabId = lab, LineItems = Array.Empty<object>() });
        var first = await LabJobs.Create(Admin, Details, new { Trid = result, TestCode = test, FromValue = 4.2m });
        var next = await LabJobs.Create(Admin, Details, new { Trid = result, TestCode = test, FromValue = 4.4m });
        var line = await LabJobs.Get(Admin, Details, next);
        // A line added on its own still gets the next SrNo of its result, one above the previous
        // line.
        Assert.Equal((int)(await LabJobs.Get(Admin, Details, first))["SrNo"] + 1, (int)line["SrNo"]);
        // TestName comes from the lab test, which Test named after name, and TridVType from the
        // parent result.
        Assert.Equal((name, "TERES"), ((string)line["TestName"], (string)line["TridVType"]));
        Assert.Equal(2, (int)(await Admin.Ok(Details + "List", new { EqualityFilter = new { Trid = result } }))["TotalCount"]);

        // The shared Crud check, run on a third line of the same result, with PosNeg as the field
        // it works on.
        await ClinicJobs.Crud(Admin, Details, new() { ["Trid"] = result, ["TestCode"] = test, ["Remarks"] = "r" }, "PosNeg");
    }

    [Fact]
    public async Task WidalLineIsMaintained()
    {
        var (lab, _) = await Registration(AppFixture.Unique("Wid"));
        var result = await LabJobs.Create(Admin, Results, new { VDate = "2026-02-01", LabId = lab, LineItems = Array.Empty<object>() });
        // The same shared check for a Widal line, with TestCode as its field.
        await ClinicJobs.Crud(Admin, Widal, new() { ["Trid"] = result, ["SrNo"] = 1, ["WidalTestName"] = "S. typhi H", ["WidalTstCol2"] = "1:160" },
            "TestCode");
    }

    [Fact]
    public async Task DoctorsResultIsMaintained()
    {
        var name = AppFixture.Unique("Doc");
        var (lab, _) = await Registration(name);
        var test = await Test(name);
        // Created through the doctor's service with status 1. Its plain lines go in LineItems1,
        // where the lab's service puts Widal lines.
        var id = await LabJobs.Create(Admin, DoctorResults, new
        {
            VDate = "2026-02-01", LabId = lab, Labestatuscode = 1,
            LineItems1 = new[] { new { TestCode = test, FromValue = 3m }, new { TestCode = test, FromValue = 4m } }
        });
        // A lab result on the same registration, so that both lists below have one row each to
        // tell apart.
        var labs = await LabJobs.Create(Admin, Results, new { VDate = "2026-02-01", LabId = lab, LineItems = Array.Empty<object>() });

        var row = await LabJobs.Get(Admin, DoctorResults, id);
        Assert.Equal(("TERES", 1), ((string)row["VType"], (int)row["Labestatuscode"]));
        Assert.Equal(new[] { 1, 2 }, row["LineItems1"].AsArray().Select(x => (int)x["SrNo"]));
        Assert.All(row["LineItems1"].AsArray(), x => Assert.Equal((name, id), ((string)x["TestName"], (long)x["Trid"])));

        // the doctor's list has the results released to the doctor, the lab's list the others
        Assert.Equal(id, (long)Assert.Single((await List(DoctorResults, lab))["Entities"].AsArray())["Id"]);
        Assert.Equal(labs, (long)Assert.Single((await List(Results, lab))["Entities"].AsArray())["Id"]);

        var lines = row["LineItems1"].AsArray();
        // Sends only the first line, with 3.5. The second line is removed, leaving the single line
        // checked at 322.
        await Admin.Ok(DoctorResults + "Update", new
        {
            EntityId = id,
            Entity = new { Labestatus = "seen " + name, LineItems1 = new[] { new { Id = (long)lines[0]["Id"], TestCode = test, FromValue = 3.5m } } }
        });
        row = await LabJobs.Get(Admin, DoctorResults, id);
        Assert.Equal("seen " + name, (string)row["Labestatus"]);
        Assert.Equal(3.5m, (decimal)Assert.Single(row["LineItems1"].AsArray())["FromValue"]);
        Assert.Contains((string)row["VNo"], await LabJobs.ExcelCells(Admin, DoctorResults, "{\"EqualityFilter\":{\"LabId\":" + lab + "}}"));

        // The doctor's delete marks the row in the same way: gone from its list and IsActive -1.
        await Admin.Ok(DoctorResults + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await List(DoctorResults, lab))["TotalCount"]);
        Assert.Equal(-1, (int)(await LabJobs.Get(Admin, DoctorResults, id))["IsActive"]);
    }
}
