/*
 * Exercises the LABENTRY patient, lab registration and registration detail services over HTTP
 * through the LabJobs helpers. Patient, Test and Registration build fresh rows on every call. Each
 * registration creates its own patient and doctor, and each test creates its own category, so no
 * two tests share rows. The tests check fields the server fills in: the combined PatientName1
 * text, the Uhid sequence, SrNo numbering and the default sub-division and patient type. They also
 * check that registration line items are added, updated and removed by Id through the parent's
 * Update.
 */
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

[Collection("app")]
public class LabEntryTests(AppFixture app)
{
    /// <summary>
    /// Each path ends with a slash because LabJobs appends the action name, such as Create or
    /// Retrieve, directly.
    /// </summary>
    private const string Patients = "Services/LABENTRY/TransHostPatient/";
    private const string Registrations = "Services/LABENTRY/TransHostLabRegistration/";
    private const string Details = "Services/LABENTRY/TransHostLabRegistrationDetail/";

    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Every part that PatientName1 combines is filled in here, so the full joined text can be
    /// checked in PatientIsMaintained.
    /// </summary>
    private Task<long> Patient(string name) => LabJobs.Create(Admin, Patients,
        new { PatientName = name, OptPat = "Mr", Age = 30, AgeType = "Y", Sex = "M", MobileNo = "9000000001" });

    /// <summary>
    /// A new category is created first because the test row needs a CategoryId.
    /// </summary>
    private async Task<long> Test(string name)
    {
        var category = await LabJobs.Create(Admin, "Services/LAB/MasterHostCategory/", new { CategoryName = "cat " + name });
        return await LabJobs.Create(Admin, "Services/LAB/MasterHostTest/",
            new { TestName = name, CategoryId = category, Unit = "mg/dl", PrintSrNo = 1, ShortName = name });
    }

    /// <summary>
    /// Returns a dictionary rather than an anonymous object so that callers can add LineItems and
    /// read Patientid back. Each call creates a new patient and a new doctor.
    /// </summary>
    private async Task<Dictionary<string, object>> Registration(string vtype, string name) => new()
    {
        ["VType"] = vtype, ["VNo"] = "1", ["VDate"] = "2026-01-31", ["VTime"] = "10:30",
        ["Patientid"] = await Patient(name),
        ["ConsultantCode"] = await LabJobs.Create(Admin, "Services/LAB/MasterDoctor/", new { DoctorName = "Dr " + name }),
        ["GrossAmount"] = 500, ["TotalAmount"] = 500, ["PaymentMode"] = 1
    };

    [Fact]
    public async Task PatientIsMaintained()
    {
        var name = AppFixture.Unique("Pat");
        var id = await Patient(name);
        var row = await LabJobs.Get(Admin, Patients, id);
        // PatientName1 joins Uhid, title, name, age, age type and sex with " - ". For example,
        // Uhid 12 gives "12 - Mr - name - 30 - Y - M".
        Assert.Equal(row["Uhid"] + " - Mr - " + name + " - 30 - Y - M", (string)row["PatientName1"]);
        // When only PatientName is sent, the missing parts become empty strings, which leaves the
        // separators touching, as in " -  - ".
        row = await LabJobs.Get(Admin, Patients, await LabJobs.Create(Admin, Patients, new { PatientName = name }));
        Assert.Equal(row["Uhid"] + " -  - " + name + " -  -  - ", (string)row["PatientName1"]);

        // A fresh name is taken so that Crud's quick search on it matches only the row Crud
        // creates.
        name = AppFixture.Unique("Pat");

        await LabJobs.Crud(Admin, Patients, "LABENTRY.TransHostPatient",
            new() { ["PatientName"] = name, ["Age"] = 4, ["AgeType"] = "M" }, "PatientName", name + " x", name);
    }

    [Fact]
    public async Task UhidRunsOnFromTheHighest()
    {
        // Two patients created one after the other must get Uhid values that differ by exactly
        // one.
        var first = (long)(await LabJobs.Get(Admin, Patients, await Patient(AppFixture.Unique("U"))))["Uhid"];
        var second = (long)(await LabJobs.Get(Admin, Patients, await Patient(AppFixture.Unique("U"))))["Uhid"];
        Assert.Equal(first + 1, second);
    }

    [Fact]
    public async Task RegistrationIsMaintained()
    {
        var entity = await Registration(AppFixture.Unique("R"), AppFixture.Unique("Reg"));
        var id = await LabJobs.Create(Admin, Registrations, entity);
        var row = await LabJobs.Get(Admin, Registrations, id);
        // Neither SubDivisionCode nor PatientType was sent, so 1 and "General" are values the
        // service fills in on create.
        Assert.Equal(1, (int)row["SubDivisionCode"]);
        Assert.Equal("General", (string)row["PatientType"]);
        // The registration's PatientName starts with the patient's Uhid, followed by " - 1 - Mr -
        // ".
        Assert.StartsWith((long)(await LabJobs.Get(Admin, Patients, (long)entity["Patientid"]))["Uhid"] + " - 1 - Mr - ",
            (string)row["PatientName"]);

        var vtype = AppFixture.Unique("R");
        // The search text is the unique VType, so the registration quick search has to match on
        // VType.
        await LabJobs.Crud(Admin, Registrations, "LABENTRY.TransHostLabRegistration",
            await Registration(vtype, AppFixture.Unique("Reg")), "Remarks", "changed " + vtype, vtype);
    }

    [Fact]
    public async Task RegistrationLinesAreNumberedSavedUpdatedAndRemoved()
    {
        var name = AppFixture.Unique("Line");
        var test = await Test(name);
        var entity = await Registration(AppFixture.Unique("R"), name);
        // Both lines point at the same test and neither carries SrNo or LabId.
        entity["LineItems"] = new[] { new { TestCode = test, Rate = 300, Qty = 1, TAmt = 300 }, new { TestCode = test, Rate = 200, Qty = 1, TAmt = 200 } };
        var id = await LabJobs.Create(Admin, Registrations, entity);

        var lines = (await LabJobs.Get(Admin, Registrations, id))["LineItems"].AsArray();
        // SrNo is assigned 1 and 2 in the order the lines were sent, each line gets the new
        // registration id as LabId, and TestName is joined from the test.
        Assert.Equal(new[] { 1, 2 }, lines.Select(x => (int)x["SrNo"]));
        Assert.All(lines, x => Assert.Equal(id, (long)x["LabId"]));
        Assert.All(lines, x => Assert.Equal(name, (string)x["TestName"]));

        // the second line changed, a third added, the first removed
        var second = (long)lines[1]["Id"];
        // The list sent is the full set of lines: the entry with an Id updates that line, the
        // entry without one is inserted, and the line left out is removed.
        await Admin.Ok(Registrations + "Update", new
        {
            EntityId = id,
            Entity = new { LineItems = new object[] { new { Id = second, TestCode = test, Rate = 250, Qty = 1 }, new { TestCode = test, Rate = 99, Qty = 2 } } }
        });
        lines = (await LabJobs.Get(Admin, Registrations, id))["LineItems"].AsArray();
        Assert.Equal(second, (long)lines[0]["Id"]);
        Assert.Equal(new[] { 250m, 99m }, lines.Select(x => (decimal)x["Rate"]));
        // The kept line keeps SrNo 2 and the new line takes 3, so removing the first line does not
        // renumber the rest.
        Assert.Equal(new[] { 2, 3 }, lines.Select(x => (int)x["SrNo"]));
        // Listing the detail service directly by LabId also gives two rows, so the removed line is
        // gone there as well.
        Assert.Equal(2, (int)(await Admin.Ok(Details + "List", new { EqualityFilter = new { LabId = id } }))["TotalCount"]);

        // The patient is new, so Entities[0] can only be this registration. IncludeColumns asks
        // List to carry its LineItems.
        var listed = await Admin.Ok(Registrations + "List", new { EqualityFilter = new { Patientid = entity["Patientid"] }, IncludeColumns = new[] { "LineItems" } });
        Assert.Equal(2, ((JsonArray)listed["Entities"][0]["LineItems"]).Count);
    }

    [Fact]
    public async Task RegistrationDetailIsMaintained()
    {
        var name = AppFixture.Unique("Det");
        var test = await Test(name);
        var lab = await LabJobs.Create(Admin, Registrations, await Registration(AppFixture.Unique("R"), name));
        // Details added one at a time to the same registration get consecutive SrNo values.
        var first = await LabJobs.Create(Admin, Details, new { LabId = lab, TestCode = test, Rate = 10 });
        var next = await LabJobs.Create(Admin, Details, new { LabId = lab, TestCode = test, Rate = 20 });
        Assert.Equal((int)(await LabJobs.Get(Admin, Details, first))["SrNo"] + 1, (int)(await LabJobs.Get(Admin, Details, next))["SrNo"]);

        name = AppFixture.Unique("Det");
        // The search text is the test's name, so the detail quick search has to reach the joined
        // TestName.
        await LabJobs.Crud(Admin, Details, "LABENTRY.TransHostLabRegistrationDetail",
            new() { ["LabId"] = lab, ["TestCode"] = await Test(name), ["Rate"] = 30, ["PanelCode"] = "P1" }, "PanelCode", "P2", name);
    }
}
