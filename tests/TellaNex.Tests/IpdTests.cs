/*
 * Exercises the IPD services as admin: admissions, billing entries and their lines, room changes
 * and their lines, and the room master. It checks that billing entries and room changes get their
 * VType and a VNo and send a text that the gateways recorder captures. It also checks that a
 * delete only marks IsActive -1, and that an admission or room change moves the room's IpdNo and
 * RegNo. The constructor starts the gateways first, because saves for a patient with a mobile
 * number send messages that `HospitalJobs.Texts` reads back.
 */
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

[Collection("app")]
public class IpdTests
{
    /// <summary>
    /// Each path ends in a slash so an action name such as "Update" or "List" can be appended.
    /// </summary>
    private const string Admissions = "Services/IPD/TransHostIpdRegistration/";
    private const string Bills = "Services/IPD/TransHostBillingChargeEntry/";
    private const string BillLines = "Services/IPD/TransHostBillingChargeDetail/";
    private const string RoomChanges = "Services/IPD/TransHostRoomChange/";
    private const string RoomLines = "Services/IPD/TransHostRoomChangeDetal/";
    private const string Rooms = "Services/Ipdmaster/MasterHostRoom/";

    private readonly AppFixture app;

    public IpdTests(AppFixture app)
    {
        this.app = app;
        // Runs the gateways start script at most once per test process, since it is held behind a
        // `Lazy`.
        Gateways.EnsureStarted();
    }

    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Create, Update (<paramref name="change"/> sets <paramref name="field"/> to <paramref name="changed"/>),
    /// Retrieve, List and ListExcel by <paramref name="filter"/>, Delete (marked IsActive -1, gone from
    /// List). Returns the id.
    /// </summary>
    private async Task<long> Crud(string svc, string idName, object entity, Dictionary<string, object> change,
        string field, string changed, Dictionary<string, object> filter, string excelText)
    {
        // `LabJobs.Create` returns the new record's id, which every later step of the round trip
        // uses.
        var id = await LabJobs.Create(Admin, svc, entity);
        await Admin.Ok(svc + "Update", new { EntityId = id, Entity = change });
        var row = await LabJobs.Get(Admin, svc, id);
        // The value is compared as text, so numbers come back formatted. For example, an Amount
        // updated to 45 reads "45.00".
        Assert.Equal(changed, row[field].ToString());
        // The create never sent IsActive, yet the record reads 1.
        Assert.Equal(1, (int)row["IsActive"]);

        var list = await Admin.Ok(svc + "List", new { EqualityFilter = filter });
        // `Assert.Single` needs the filter to match only this record, which is why callers filter
        // on a freshly made patient, bill, admission or room.
        Assert.Equal(id, (long)Assert.Single(list["Entities"].AsArray())[idName]);
        // `excelText` only has to appear inside some cell. It is often a joined name, such as the
        // patient's or the charge's, which shows the export carries joins.
        Assert.Contains(await LabJobs.ExcelCells(Admin, svc, JsonSerializer.Serialize(new { EqualityFilter = filter })),
            c => c.Contains(excelText));

        await Admin.Ok(svc + "Delete", new { EntityId = id });
        // After Delete, Retrieve still finds the record but with IsActive -1, while the List below
        // no longer counts it.
        Assert.Equal(-1, (int)(await LabJobs.Get(Admin, svc, id))["IsActive"]);
        Assert.Equal(0, (int)(await Admin.Ok(svc + "List", new { EqualityFilter = filter }))["TotalCount"]);
        return id;
    }

    /// <summary>
    /// Built as a dictionary so a caller can read back fields such as the unique Disease after
    /// passing it on as the entity.
    /// </summary>
    private async Task<Dictionary<string, object>> Admission(long patient, long room)
    {
        var doctor = await HospitalJobs.Doctor(Admin);
        return new()
        {
            ["Uhidno"] = patient, ["VDate"] = "2026-02-01", ["VTime"] = "11:00", ["RoomCode"] = room,
            ["CaseCode"] = await HospitalJobs.Case(Admin), ["DoctorCode"] = doctor, ["RefDoctorCode"] = doctor,
            ["Disease"] = AppFixture.Unique("fever "), ["Discharge"] = 0
        };
    }

    /// <summary>
    /// The room master row: its IpdNo and RegNo show which admission and patient hold the room, and
    /// "0" means free.
    /// </summary>
    private async Task<JsonNode> Room(long code) => await LabJobs.Get(Admin, Rooms, code);

    [Fact]
    public async Task AdmissionIsMaintained()
    {
        // Tests that read no texts use "0" as the mobile. Those that do read texts use
        // `HospitalJobs.Mobile()` so they can find their own messages.
        var patient = await HospitalJobs.Patient(Admin, "0");
        var entity = await Admission(patient, await HospitalJobs.Room(Admin));
        // The update also sets Discharge to 1, but only Complaint is checked. The unique Disease
        // is the text searched for in the Excel export.
        await Crud(Admissions, "DocId", entity, new() { ["Complaint"] = "cough", ["Discharge"] = 1 }, "Complaint", "cough",
            new() { ["Uhidno"] = patient }, (string)entity["Disease"]);
    }

    [Fact]
    public async Task BillingEntryIsNumberedWithItsLines()
    {
        // Takes the last recorded gateway id before saving, so `Texts` reads only messages sent
        // after this point.
        var since = await Gateways.LastId();
        var mobile = HospitalJobs.Mobile();
        var patient = await HospitalJobs.Patient(Admin, mobile);
        var admission = await LabJobs.Create(Admin, Admissions, await Admission(patient, await HospitalJobs.Room(Admin)));
        var charge = await HospitalJobs.Charge(Admin);
        var entity = new
        {
            VDate = "2026-02-02", IpdDocId = admission, Uhid = patient, TotalAmount = 300,
            LineItems = new object[] { new { ChargeCode = charge, DoctorCode = await HospitalJobs.Doctor(Admin), Unit = 2, Rate = 150, Amount = 300 } }
        };
        // The create sends neither VType nor VNo, so the service assigns both.
        var id = await LabJobs.Create(Admin, Bills, entity);
        var row = await LabJobs.Get(Admin, Bills, id);
        Assert.Equal("BILLC", (string)row["VType"]);
        Assert.NotNull(row["VNo"]);
        var line = Assert.Single(row["LineItems"].AsArray());
        // The line's ThbDocid is set to the new header's id, tying each line to its bill.
        Assert.Equal(id, (long)line["ThbDocid"]);
        // ChargeCodeChargeName is filled by a join on the charge master.
        Assert.NotNull(line["ChargeCodeChargeName"]);
        // The SMS to this mobile must contain the bill's VNo between ** markers.
        await HospitalJobs.Texts(mobile, since, " Temp Bill No **" + row["VNo"] + "**");
        // This bill is deleted so that `Crud`'s List by IpdDocId finds only the bill it makes
        // itself.
        await Admin.Ok(Bills + "Delete", new { EntityId = id });

        var patientName = (string)(await LabJobs.Get(Admin, "Services/LABENTRY/TransHostPatient/", patient))["PatientName"];
        // `Crud` creates a second bill from the same entity, lines included, and finds it in Excel
        // by the patient's name.
        await Crud(Bills, "DocId", entity, new() { ["Uhid"] = patient, ["Remark"] = "paid" }, "Remark", "paid",
            new() { ["IpdDocId"] = admission }, patientName);
    }

    [Fact]
    public async Task BillingLineIsMaintained()
    {
        var patient = await HospitalJobs.Patient(Admin, "0");
        var admission = await LabJobs.Create(Admin, Admissions, await Admission(patient, await HospitalJobs.Room(Admin)));
        // A header with no lines serves as the parent whose lines are tested alone.
        var bill = await LabJobs.Create(Admin, Bills, new { IpdDocId = admission, Uhid = patient, TotalAmount = 0 });
        var charge = await HospitalJobs.Charge(Admin);
        var chargeName = (string)(await LabJobs.Get(Admin, "Services/Opdmaster/MasterHostCharge/", charge))["ChargeName"];
        // Amount 45 comes back as "45.00" after the update.
        await Crud(BillLines, "DocId", new { ThbDocid = bill, ChargeCode = charge, Unit = 1, Rate = 40, Amount = 40 },
            new() { ["Amount"] = 45 }, "Amount", "45.00", new() { ["ThbDocid"] = bill }, chargeName);
    }

    [Fact]
    public async Task RoomChangeIsNumberedWithItsLines()
    {
        var since = await Gateways.LastId();
        var mobile = HospitalJobs.Mobile();
        var patient = await HospitalJobs.Patient(Admin, mobile);
        var admission = await LabJobs.Create(Admin, Admissions, await Admission(patient, await HospitalJobs.Room(Admin)));
        var entity = new
        {
            VDate = "2026-02-03", IpdDocId = admission, RegNo = patient,
            LineItems = new object[] { new { NewRoomCode = await HospitalJobs.Room(Admin), NewDate = "2026-02-03", NewTime = "09:00" } }
        };
        var id = await LabJobs.Create(Admin, RoomChanges, entity);
        var row = await LabJobs.Get(Admin, RoomChanges, id);
        // Room changes are numbered with VType ROOMC, just as billing entries use BILLC.
        Assert.Equal("ROOMC", (string)row["VType"]);
        Assert.NotNull(row["VNo"]);
        // The line's DocId holds the header's id, while the header itself is listed under "Id".
        Assert.Equal(id, (long)Assert.Single(row["LineItems"].AsArray())["DocId"]);
        // As with bills, a text to the patient's mobile carries the room change's VNo.
        await HospitalJobs.Texts(mobile, since, " Room Change No **" + row["VNo"] + "**");

        var patientName = (string)(await LabJobs.Get(Admin, "Services/LABENTRY/TransHostPatient/", patient))["PatientName"];
        // The update sends no LineItems and changes only VDate.
        await Admin.Ok(RoomChanges + "Update", new { EntityId = id, Entity = new { IpdDocId = admission, RegNo = patient, VDate = "2026-02-04" } });
        // `StartsWith` is used because VDate may come back with a time part.
        Assert.StartsWith("2026-02-04", (string)(await LabJobs.Get(Admin, RoomChanges, id))["VDate"]);
        Assert.Equal(id, (long)Assert.Single((await Admin.Ok(RoomChanges + "List", new { EqualityFilter = new { IpdDocId = admission } }))["Entities"].AsArray())["Id"]);
        // The filter is written as raw JSON with the admission id as a number.
        Assert.Contains(await LabJobs.ExcelCells(Admin, RoomChanges, "{\"EqualityFilter\":{\"IpdDocId\":" + admission + "}}"), c => c.Contains(patientName));
        await Admin.Ok(RoomChanges + "Delete", new { EntityId = id });
        Assert.Equal(-1, (int)(await LabJobs.Get(Admin, RoomChanges, id))["IsActive"]);
        Assert.Equal(0, (int)(await Admin.Ok(RoomChanges + "List", new { EqualityFilter = new { IpdDocId = admission } }))["TotalCount"]);
    }

    [Fact]
    public async Task RoomChangeLineIsMaintained()
    {
        var patient = await HospitalJobs.Patient(Admin, "0");
        var admission = await LabJobs.Create(Admin, Admissions, await Admission(patient, await HospitalJobs.Room(Admin)));
        // Creates a room change with one line as the parent, then tests its lines through `Crud`
        // on their own.
        var change = await LabJobs.Create(Admin, RoomChanges, new
        {
            IpdDocId = admission, RegNo = patient, LineItems = new object[] { new { NewRoomCode = await HospitalJobs.Room(Admin) } }
        });
        var room = await HospitalJobs.Room(Admin);
        // Lines are filtered by their new room and found in Excel by that room's RoomNo, which the
        // export joins in.
        await Crud(RoomLines, "Id", new { DocId = change, NewRoomCode = room, NewDate = "2026-02-05", NewTime = "15:30" },
            new() { ["NewTime"] = "16:00" }, "NewTime", "16:00", new() { ["NewRoomCode"] = room }, (string)(await Room(room))["RoomNo"]);
    }

    /// <summary>
    /// The room change moves the admission to its latest line's room: the room it leaves is freed
    /// (IPDNo and RegNo 0), the new one is taken (IPDNo the admission, RegNo the patient), and the
    /// line records the room left. A later line moves it on again, the update accepting the room
    /// the document already holds.
    /// </summary>
    [Fact]
    public async Task RoomChangeFreesTheOldRoomAndTakesTheNew()
    {
        var patient = await HospitalJobs.Patient(Admin, "0");
        // Three fresh rooms, so that no other test's occupancy interferes.
        var (first, second, third) = (await HospitalJobs.Room(Admin), await HospitalJobs.Room(Admin), await HospitalJobs.Room(Admin));
        var admission = await LabJobs.Create(Admin, Admissions, await Admission(patient, first));
        var line1 = new { NewRoomCode = second, NewDate = "2026-02-03", NewTime = "09:00" };
        var id = await LabJobs.Create(Admin, RoomChanges, new { IpdDocId = admission, RegNo = patient, LineItems = new object[] { line1 } });

        // After the first change, the room that was left reads IpdNo "0", the new room holds the
        // admission and patient, and the admission's RoomCode points to the new room.
        Assert.Equal("0", (string)(await Room(first))["IpdNo"]);
        Assert.Equal(admission.ToString(), (string)(await Room(second))["IpdNo"]);
        Assert.Equal(patient, (long)(await Room(second))["RegNo"]);
        Assert.Equal(second, (long)(await LabJobs.Get(Admin, Admissions, admission))["RoomCode"]);
        var line = Assert.Single((await LabJobs.Get(Admin, RoomChanges, id))["LineItems"].AsArray());
        // The line records the room that was left, its RoomNo, and the time the admission entered
        // it (11:00).
        Assert.Equal(first, (long)line["OldRoomCode"]);
        Assert.Equal((string)(await Room(first))["RoomNo"], (string)line["OLDRoomNo"]);
        Assert.Equal("11:00", (string)line["OldTime"]);

        // Resends the first line with its Id and OldRoomCode, and adds a second line into the
        // third room. The admission then moves on from the second room, which the document already
        // holds, so the update is not refused.
        await Admin.Ok(RoomChanges + "Update", new
        {
            EntityId = id,
            Entity = new
            {
                IpdDocId = admission, RegNo = patient, IsActive = 1,
                LineItems = new object[] { new { Id = (long)line["Id"], line1.NewRoomCode, line1.NewDate, line1.NewTime, OldRoomCode = first },
                    new { NewRoomCode = third, NewDate = "2026-02-05", NewTime = "15:30" } }
            }
        });
        Assert.Equal("0", (string)(await Room(second))["IpdNo"]);
        Assert.Equal(admission.ToString(), (string)(await Room(third))["IpdNo"]);
        Assert.Equal(third, (long)(await LabJobs.Get(Admin, Admissions, admission))["RoomCode"]);
        var lines = (await LabJobs.Get(Admin, RoomChanges, id))["LineItems"].AsArray();
        // The second line's old room is the second room, and its OldTime is the first line's
        // NewTime, 09:00.
        Assert.Equal(new long[] { first, second }, lines.Select(x => (long)x["OldRoomCode"]));
        Assert.Equal("09:00", (string)lines[1]["OldTime"]);
    }

    /// <summary>
    /// An admission takes its room (IPDNo the admission, RegNo the patient): the room lookup no
    /// longer offers it and a room change into it is refused; deleting the admission frees it.
    /// </summary>
    [Fact]
    public async Task AdmissionTakesItsRoomAndItsDeleteFreesIt()
    {
        var patient = await HospitalJobs.Patient(Admin, "0");
        var room = await HospitalJobs.Room(Admin);
        var admission = await LabJobs.Create(Admin, Admissions, await Admission(patient, room));
        Assert.Equal(admission.ToString(), (string)(await Room(room))["IpdNo"]);
        Assert.Equal(patient, (long)(await Room(room))["RegNo"]);
        // The Roomookup lookup leaves out a room that an admission holds.
        Assert.DoesNotContain((await Admin.Lookup("Roomookup"))["Items"].AsArray(), x => (long)x["RoomCode"] == room);

        var other = await HospitalJobs.Patient(Admin, "0");
        var otherAdmission = await LabJobs.Create(Admin, Admissions, await Admission(other, await HospitalJobs.Room(Admin)));
        // Another admission's room change into the held room answers 400 with a message.
        var (status, body) = await Admin.Call(RoomChanges + "Create",
            new { Entity = new { IpdDocId = otherAdmission, RegNo = other, LineItems = new object[] { new { NewRoomCode = room } } } });
        Assert.Equal(400, status);
        Assert.StartsWith("Room No Not Aublabel", (string)body["Error"]["Message"]);

        // Deleting the admission sets the room's IpdNo back to "0", and the lookup offers the room
        // again.
        await Admin.Ok(Admissions + "Delete", new { EntityId = admission });
        Assert.Equal("0", (string)(await Room(room))["IpdNo"]);
        Assert.Contains((await Admin.Lookup("Roomookup"))["Items"].AsArray(), x => (long)x["RoomCode"] == room);

        // a free room that is deleted (inactive) is not offered either
        await Admin.Ok("Services/Ipdmaster/MasterHostRoom/Delete", new { EntityId = room });
        // A deleted room is left out of the lookup even when no admission holds it.
        Assert.DoesNotContain((await Admin.Lookup("Roomookup"))["Items"].AsArray(), x => (long)x["RoomCode"] == room);
    }
}
