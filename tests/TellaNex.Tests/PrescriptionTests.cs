/*
 * Drives the prescription screens over HTTP as the browser calls them and checks what the
 * recording SMS gateway received. ClinicJobs holds the shared steps: a full create-to-delete pass
 * over one service, patient creation, polling the gateway for texts to a number, and temporarily
 * setting the first company's doctor numbers. PrescriptionTests runs the simple prescription
 * entities through that pass, saves a full prescription with its lines and id lists, and checks
 * the texts a save produces. The SMS helpers only see texts sent after the id taken from
 * Gateways.LastId, so that id must be read before the saves it is meant to cover.
 */
using System.Text.Json.Nodes;
using Dapper;

namespace TellaNex.Tests;

/// <summary>
/// The steps the prescription and test result services share, run over HTTP as the browser calls
/// them, and what the SMS gateway stand-in received.
/// </summary>
internal static class ClinicJobs
{
    /// <summary>
    /// Create, Update (the text in <paramref name="field"/>), Retrieve, List by quick search,
    /// ListExcel, the lookup when there is one, and Delete: the row stays, marked IsActive -1, out
    /// of List and lookup. Returns the id.
    /// </summary>
    public static async Task<long> Crud(HttpClient admin, string svc, Dictionary<string, object> entity, string field,
        string lookupKey = null)
    {
        // The create stores the text with a trailing " 1" and the update then sets the bare text,
        // so reading back the bare text shows the update took effect.
        var text = AppFixture.Unique("N");
        entity[field] = text + " 1";
        var id = await LabJobs.Create(admin, svc, entity);
        await admin.Ok(svc + "Update", new { EntityId = id, Entity = new Dictionary<string, object> { [field] = text } });

        // Retrieve also shows the row is active and carries both audit dates.
        var row = await LabJobs.Get(admin, svc, id);
        Assert.Equal(text, (string)row[field]);
        Assert.Equal(1, (int)row["IsActive"]);
        Assert.NotNull(row["InsertDate"]);
        Assert.NotNull(row["UpdateDate"]);

        // Only the updated text can match, and a fresh unique value makes exactly one row match,
        // which Assert.Single requires.
        var list = await admin.Ok(svc + "List", new { ContainsText = text });
        Assert.Equal(id, (long)Assert.Single(list["Entities"].AsArray())["Id"]);
        // The Excel export is filtered by the same text, built as raw JSON criteria.
        var cells = await LabJobs.ExcelCells(admin, svc, "{\"ContainsText\":\"" + text + "\"}");
        Assert.Contains(text, cells);
        if (lookupKey != null)
            Assert.Contains((await admin.Lookup(lookupKey))["Items"].AsArray(), x => (long)x["Id"] == id);

        await admin.Ok(svc + "Delete", new { EntityId = id });
        // After the delete, List drops the row (TotalCount 0), but Retrieve still returns it with
        // IsActive -1.
        Assert.Equal(0, (int)(await admin.Ok(svc + "List", new { ContainsText = text }))["TotalCount"]);
        Assert.Equal(-1, (int)(await LabJobs.Get(admin, svc, id))["IsActive"]);
        if (lookupKey != null)
            Assert.DoesNotContain((await admin.Lookup(lookupKey))["Items"].AsArray(), x => (long)x["Id"] == id);
        return id;
    }

    /// <summary>
    /// Ten characters: the fixed two-digit prefix followed by eight random digits from 10000000 to
    /// 99999998, so each test gets its own number to filter gateway records by.
    /// </summary>
    public static string Mobile() => "97" + Random.Shared.Next(10000000, 99999999);

    public static Task<long> Patient(HttpClient admin, string name, string mobile) => LabJobs.Create(admin,
        "Services/LABENTRY/TransHostPatient/", new { PatientName = name, OptPat = "Mr", Age = 30, AgeType = "Y", Sex = "M", MobileNo = mobile });

    /// <summary>
    /// What the gateway stand-in got for <paramref name="mobile"/> since <paramref name="since"/>;
    /// the save handlers send without waiting, so this waits for <paramref name="count"/> records.
    /// </summary>
    public static async Task<List<JsonNode>> SmsTo(string mobile, int since, int count)
    {
        // Polls at most 51 times, 100 ms apart, which is about five seconds in total.
        for (var i = 0; ; i++)
        {
            // Records are matched on the "mobil" query parameter. Every poll reads again from
            // since, so the list grows until it is complete.
            var sent = (await Gateways.Recorded("sms", since)).Where(r => (string)r["query"]["mobil"] == mobile).ToList();
            // When it runs out of polls it returns what it has, even if that is fewer than count,
            // and the caller's assertions catch the shortfall.
            if (sent.Count >= count || i == 50) return sent;
            await Task.Delay(100);
        }
    }

    /// <summary>
    /// Runs <paramref name="body"/> with the doctors' numbers and SMS flags of the first company set,
    /// then puts back what was there.
    /// </summary>
    public static async Task WithDoctorNumbers(AppFixture app, string mobile1, string mobile2, Func<Task> body)
    {
        using var db = Gateways.Db(app);
        // The current values are read before any change so the finally block can write them back.
        var saved = db.QuerySingle("SELECT doctermobil1, doctermobil2, docter1sms, docter2sms FROM dbo.companies WHERE id = 1");
        const string set = "UPDATE dbo.companies SET doctermobil1 = @m1, doctermobil2 = @m2, docter1sms = @s1, docter2sms = @s2 WHERE id = 1";
        // Both SMS flags are switched on so that both doctor numbers get texts during body.
        db.Execute(set, new { m1 = mobile1, m2 = mobile2, s1 = (bool?)true, s2 = (bool?)true });
        try { await body(); }
        finally
        {
            // The restore runs even when body throws, so a failing test does not leave its numbers
            // on the shared company row.
            db.Execute(set, new { m1 = (string)saved.doctermobil1, m2 = (string)saved.doctermobil2, s1 = (bool?)saved.docter1sms, s2 = (bool?)saved.docter2sms });
        }
    }
}

/// <summary>
/// Uses the shared "app" collection fixture, so these tests share one running app and database with
/// the other classes in that collection.
/// </summary>
[Collection("app")]
public class PrescriptionTests
{
    private const string Prescriptions = "Services/Prescription/TransHostPrescription/";
    private readonly AppFixture app;

    public PrescriptionTests(AppFixture app)
    {
        this.app = app;
        // Makes sure the gateway recorder is running before any save sends texts to it.
        Gateways.EnsureStarted();
    }

    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Creates a master row under the Prescription module and returns its id.
    /// </summary>
    private Task<long> Master(string entity, object fields) => LabJobs.Create(Admin, "Services/Prescription/" + entity + "/", fields);

    [Theory]
    [InlineData("PrescriptionVitels", "Temp", null)]
    [InlineData("PrescriptionMedAdvice", "Medicine", null)]
    [InlineData("Prescriptioncomplant", "PrescriptioncomplantName", "Prescription.Prescriptioncomplant")]
    [InlineData("PrescriptioncomplantE1", "Pcid", null)]
    [InlineData("PrescriptionDignisis", "PrescriptionDignisisName", null)]
    [InlineData("PrescriptionExamination", "PrescriptionExaminationName", "Prescription.PrescriptionExamination")]
    [InlineData("PrescriptionExaminationE1", "PrescriptionExaminationName", null)]
    [InlineData("PrescriptionFamilyHistory", "PrescriptionFamilyHistoryName", "Prescription.PrescriptionFamilyHistory")]
    [InlineData("PrescriptionFamilyHistoryE1", "PrescriptionFamilyHistoryName", null)]
    [InlineData("PrescriptionFrequency", "FrequencyName", "Prescription.PrescriptionFrequency")]
    public async Task PrescriptionEntityIsMaintained(string entity, string field, string lookupKey)
    {
        // Only required columns and foreign keys are filled here. Crud sets the checked field
        // itself, so an empty dictionary is enough for the plain masters.
        var fields = entity switch
        {
            // the lines and links name prescription 0, which there is none of
            "PrescriptionVitels" => new Dictionary<string, object> { ["Pid"] = 0, ["SrNo"] = 1, ["BpLow"] = "80", ["Spo2"] = "98" },
            "PrescriptionMedAdvice" => new()
            {
                ["Pid"] = 0, ["ItemCode"] = 1, ["FreqCode"] = 1, ["CategCode"] = 1, ["CompositionCode"] = 1, ["Dose"] = 1.5, ["Days"] = 5
            },
            "PrescriptionExaminationE1" or "PrescriptionFamilyHistoryE1" => new() { ["PId"] = 0 },
            "PrescriptioncomplantE1" or "PrescriptionDignisis" => new() { ["Pid"] = 0 },
            "PrescriptionFrequency" => new() { ["Dose"] = 2, ["FrTime"] = "8 AM" },
            _ => new()
        };
        // The lookup is checked only for the rows that pass a lookup key.
        await ClinicJobs.Crud(Admin, "Services/Prescription/" + entity + "/", fields, field, lookupKey);
    }

    [Fact]
    public async Task PrescriptionIsSavedWithItsLinesAndLists()
    {
        var name = AppFixture.Unique("Rx");
        // A patient with its own mobile, so the prescription has a real Uhid to point to.
        var patient = await ClinicJobs.Patient(Admin, name, ClinicJobs.Mobile());
        var complaints = new[] { await Master("Prescriptioncomplant", new { PrescriptioncomplantName = "Fever " + name }),
            await Master("Prescriptioncomplant", new { PrescriptioncomplantName = "Cough " + name }) };
        var exam = await Master("PrescriptionExamination", new { PrescriptionExaminationName = "Chest " + name });
        var history = await Master("PrescriptionFamilyHistory", new { PrescriptionFamilyHistoryName = "Diabetes " + name });
        var frequency = await Master("PrescriptionFrequency", new { FrequencyName = "1-0-1 " + name, Dose = 2 });
        var category = await LabJobs.Create(Admin, "Services/LAB/MasterHostCategory/", new { CategoryName = "cat " + name });
        var test = await LabJobs.Create(Admin, "Services/LAB/MasterHostTest/",
            new { TestName = "CBC " + name, CategoryId = category, Unit = "-", PrintSrNo = 1, ShortName = name });
        // The advice line is kept as a value so the update can send it again, once with its Id and
        // once as a new line with SrNo 2.
        var advice = new { SrNo = 1, ItemCode = 7, Medicine = "Paracetamol", FreqCode = frequency, CategCode = 1, CompositionCode = 1, Dose = 1, Days = 3 };

        // LineItems1 and 2 are detail rows. LineItems3 to 6 are lists of master ids sent as
        // strings: complaints, lab tests, family history and examinations.
        var id = await LabJobs.Create(Admin, Prescriptions, new
        {
            Uhid = patient, PDate = "2026-02-01", HistofPresentIllness = name, Habits = "none", DoctorCode = 1,
            LineItems1 = new[] { new { SrNo = 1, Temp = "99 F", BpLow = "80", BpHigh = "120" } },
            LineItems2 = new[] { advice },
            LineItems3 = complaints.Select(x => x.ToString()), LineItems4 = new[] { test.ToString() },
            LineItems5 = new[] { history.ToString() }, LineItems6 = new[] { exam.ToString() }
        });

        var row = await LabJobs.Get(Admin, Prescriptions, id);
        Assert.Equal(patient, (long)row["Uhid"]);
        // Wtmessage comes back true on a fresh save.
        Assert.True((bool)row["Wtmessage"]);
        // Each saved line gets the new prescription's id as its Pid.
        var vitals = Assert.Single(row["LineItems1"].AsArray());
        Assert.Equal(("99 F", id), ((string)vitals["Temp"], (long)vitals["Pid"]));
        var line = Assert.Single(row["LineItems2"].AsArray());
        Assert.Equal(("Paracetamol", frequency, id), ((string)line["Medicine"], (long)line["FreqCode"], (long)line["Pid"]));
        // The two complaints are compared after sorting, so the order in which links come back
        // does not matter.
        Assert.Equal(complaints.Select(x => x.ToString()).Order(), row["LineItems3"].AsArray().Select(x => (string)x).Order());
        Assert.Equal(new[] { test.ToString() }, row["LineItems4"].AsArray().Select(x => (string)x));
        Assert.Equal(new[] { history.ToString() }, row["LineItems5"].AsArray().Select(x => (string)x));
        Assert.Equal(new[] { exam.ToString() }, row["LineItems6"].AsArray().Select(x => (string)x));

        // the vitals line changed, a second advice line added, one complaint and the lab advice dropped
        await Admin.Ok(Prescriptions + "Update", new
        {
            EntityId = id,
            Entity = new
            {
                Uhid = patient, HistofPresentIllness = name + " 2",
                LineItems1 = new[] { new { Id = (long)vitals["Id"], SrNo = 1, Temp = "98 F" } },
                LineItems2 = new object[] { new { Id = (long)line["Id"], advice.SrNo, advice.ItemCode, advice.Medicine, advice.FreqCode, advice.CategCode,
                    advice.CompositionCode, advice.Dose, advice.Days }, advice with { SrNo = 2 } },
                LineItems3 = new[] { complaints[1].ToString() }, LineItems4 = Array.Empty<string>()
            }
        });
        // A line sent with its Id is changed in place, and a line without one is added. Lists sent
        // shorter or empty drop links. LineItems5 and 6 were left out of the update, and the check
        // below shows examinations still linked.
        row = await LabJobs.Get(Admin, Prescriptions, id);
        Assert.Equal("98 F", (string)Assert.Single(row["LineItems1"].AsArray())["Temp"]);
        Assert.Equal(new[] { 1, 2 }, row["LineItems2"].AsArray().Select(x => (int)x["SrNo"]));
        Assert.Equal(new[] { complaints[1].ToString() }, row["LineItems3"].AsArray().Select(x => (string)x));
        Assert.Empty(row["LineItems4"].AsArray());
        Assert.Single(row["LineItems6"].AsArray());
        // The complaint links live in PrescriptioncomplantE1, where only one row for this
        // prescription is left.
        Assert.Equal(1, (int)(await Admin.Ok("Services/Prescription/PrescriptioncomplantE1/List", new { EqualityFilter = new { Pid = id } }))["TotalCount"]);

        // IncludeColumns is needed for List to return a detail list such as LineItems5.
        var list = await Admin.Ok(Prescriptions + "List", new { ContainsText = name, IncludeColumns = new[] { "LineItems5" } });
        var listed = Assert.Single(list["Entities"].AsArray());
        Assert.Equal(new[] { history.ToString() }, listed["LineItems5"].AsArray().Select(x => (string)x));
        Assert.Contains(name + " 2", await LabJobs.ExcelCells(Admin, Prescriptions, "{\"ContainsText\":\"" + name + "\"}"));
        Assert.Contains((await Admin.Lookup("Prescription.TransHostPrescription"))["Items"].AsArray(), x => (long)x["Id"] == id);

        // Delete is soft here too: List no longer finds the row, but Retrieve shows it with
        // IsActive -1.
        await Admin.Ok(Prescriptions + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await Admin.Ok(Prescriptions + "List", new { ContainsText = name }))["TotalCount"]);
        Assert.Equal(-1, (int)(await LabJobs.Get(Admin, Prescriptions, id))["IsActive"]);
    }

    [Fact]
    public async Task PrescriptionSaveSendsItsSmsToTheGateway()
    {
        var name = AppFixture.Unique("Sms");
        var (patientMobile, doctor1, doctor2) = (ClinicJobs.Mobile(), ClinicJobs.Mobile(), ClinicJobs.Mobile());
        var patient = await ClinicJobs.Patient(Admin, name, patientMobile);
        // The gateway position is taken before any save, so only texts from this test count.
        var since = await Gateways.LastId();
        long id = 0;
        // The create and the update both run while the doctor numbers are set. id is captured so
        // the expected link can be built afterwards.
        await ClinicJobs.WithDoctorNumbers(app, doctor1, doctor2, async () =>
        {
            id = await LabJobs.Create(Admin, Prescriptions, new { Uhid = patient, PDate = "2026-02-01", HistofPresentIllness = name });
            await Admin.Ok(Prescriptions + "Update", new { EntityId = id, Entity = new { Uhid = patient, Habits = "none" } });
        });

        // The link in each text ends with the prescription id.
        var link = "https://clinic-portal.example/api/Prescription?id=" + id;
        // Exactly two texts go to the patient, new then update, in that order, as the message
        // comparison requires.
        var sent = await ClinicJobs.SmsTo(patientMobile, since, 2);
        Assert.All(sent, r => Assert.Equal("/api/SMS/Sendsms", (string)r["path"]));
        Assert.Equal(new[]
        {
            "New Prescription  Pasent Name:- **" + name + " " + link + " user :-admin",
            "Update Prescription  Pasent Name:- **" + name + " " + link + " user :-admin"
        }, sent.Select(r => (string)r["query"]["message"]));

        // The first doctor gets the same two texts.
        Assert.Equal(2, (await ClinicJobs.SmsTo(doctor1, since, 2)).Count);
        // the second doctor's number is also sent the text with the link as the file path
        var toDoctor2 = await ClinicJobs.SmsTo(doctor2, since, 4);
        // The second doctor's records include two plain Sendsms texts. Any Sendsmsimage records
        // carry the link as their path.
        Assert.Equal(2, toDoctor2.Count(r => (string)r["path"] == "/api/SMS/Sendsms"));
        Assert.All(toDoctor2.Where(r => (string)r["path"] == "/api/SMS/Sendsmsimage"), r => Assert.Equal(link, (string)r["query"]["path"]));
    }
}
