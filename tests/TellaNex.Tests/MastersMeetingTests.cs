/*
 * Drives the master and meeting Services endpoints through the admin HTTP client and checks what
 * they store, join and export. The soft-delete masters go through a shared lifecycle helper.
 * Deductions and Incomes are checked for a hard delete and for their Excel export. Locations,
 * agenda items and attendees are checked for the names joined from their foreign keys, with some
 * parent rows inserted directly through SQL. The last theory asks DynamicData for each listed
 * key's column set.
 */
using System.Text.Json.Nodes;
using OfficeOpenXml;

namespace TellaNex.Tests;

/// <summary>
/// The "app" collection shares one AppFixture and its database, so each test makes its names with
/// AppFixture.Unique and filters by them instead of expecting empty tables.
/// </summary>
[Collection("app")]
public class MastersMeetingTests(AppFixture app)
{
    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Each pair is the route part after "Services/" and the name field that the lifecycle helper
    /// writes and searches by; the helper gets the full prefix with its trailing slash.
    /// </summary>
    [Theory]
    [InlineData("Masters/CustomerGroups", "Name")]
    [InlineData("Masters/SupplierGroups", "Name")]
    [InlineData("Masters/MeetingTypes", "Name")]
    [InlineData("Masters/ResolutionStatuses", "Name")]
    [InlineData("Masters/Locations", "Name")]
    [InlineData("Meeting/Meetings", "MeetingName")]
    [InlineData("Meeting/AgendaItems", "Title")]
    [InlineData("Banks/Banks", "BankName")]
    public async Task RecordIsMaintainedDeletedAndRestored(string entity, string field)
    {
        await ServiceChecks.SoftDeleteLifecycle(Admin, "Services/" + entity + "/", field);
    }

    /// <summary>Deductions and incomes are removed for good on delete, and export to Excel.</summary>
    [Theory]
    [InlineData("Deductions")]
    [InlineData("Incomes")]
    public async Task HeadIsMaintainedAndExported(string entity)
    {
        var svc = "Services/Masters/" + entity + "/";
        var name = AppFixture.Unique(entity);
        // Create returns the new key in EntityId; the Update sends only Description, so the
        // retrieve below also relies on Name surviving a partial update.
        var id = (long)(await Admin.Ok(svc + "Create", new { Entity = new { Name = name, Description = "first" } }))["EntityId"];
        await Admin.Ok(svc + "Update", new { EntityId = id, Entity = new { Description = "changed" } });
        Assert.Equal("changed", (string)(await Admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"]["Description"]);
        // ContainsText with the unique name narrows the list to this one row, so the count must be
        // exactly 1.
        Assert.Equal(1, (int)(await Admin.Ok(svc + "List", new { ContainsText = name }))["TotalCount"]);

        // ListExcel is a GET, so the list request travels as escaped JSON in the "request" query
        // parameter, with the name spliced into that JSON text as it stands.
        var excel = await Admin.GetAsync(svc + "ListExcel?request=" + Uri.EscapeDataString("{\"ContainsText\":\"" + name + "\"}"));
        Assert.Equal(200, (int)excel.StatusCode);
        // The downloaded file's name starts with the entity plus "List_"; Trim drops the quotes
        // the Content-Disposition header may put around it.
        Assert.StartsWith(entity + "List_", excel.Content.Headers.ContentDisposition.FileName.Trim('"'));
        using (var package = new ExcelPackage(new MemoryStream(await excel.Content.ReadAsByteArrayAsync())))
        {
            var sheet = package.Workbook.Worksheets.First();
            // Row 1 holds the headers and row 2 the one matching record: column 2 is Name and
            // column 3 Description.
            Assert.Equal("Name", sheet.Cells[1, 2].Text);
            Assert.Equal(name, sheet.Cells[2, 2].Text);
            Assert.Equal("changed", sheet.Cells[2, 3].Text);
        }

        await Admin.Ok(svc + "Delete", new { EntityId = id });
        // Call is used instead of Ok so the failure can be read: unlike the soft-delete masters,
        // Retrieve after Delete answers 400 with EntityNotFound.
        var (status, body) = await Admin.Call(svc + "Retrieve", new { EntityId = id });
        Assert.Equal(400, status);
        Assert.Equal("EntityNotFound", (string)body["Error"]["Code"]);
    }

    [Fact]
    public async Task LocationShowsItsCountryStateAndCity()
    {
        var country = (long)(await Admin.Ok("Services/Administration/Countries/Create", new { Entity = new { Name = AppFixture.Unique("India") } }))["EntityId"];
        var city = (long)(await Admin.Ok("Services/Administration/Cities/Create", new { Entity = new { Name = AppFixture.Unique("Pune") } }))["EntityId"];
        var stateName = AppFixture.Unique("Maharashtra");
        // The state row is inserted directly with SQL, tied to the new country, and RETURNING id
        // gives its key for the location.
        var state = app.Sql<long>("INSERT INTO dbo.states (name, countryid) VALUES (@stateName, @country) RETURNING id", new { stateName, country });
        var name = AppFixture.Unique("Hall");
        await Admin.Ok("Services/Masters/Locations/Create", new { Entity = new { Name = name, CountryId = country, StateId = state,
            CityId = city, Latitude = "18.52", Longitude = "73.85" } });

        // Filtering on the joined StateName, which is unique to this test, can only match this
        // location, and it shows the list query joins the state.
        var list = await Admin.Ok("Services/Masters/Locations/List", new { EqualityFilter = new { StateName = stateName } });
        var row = Assert.Single(list["Entities"].AsArray());
        Assert.Equal(name, (string)row["Name"]);
        // The city and country names were built from these prefixes with AppFixture.Unique, so
        // only their start is compared.
        Assert.StartsWith("Pune", (string)row["CityName"]);
        Assert.StartsWith("India", (string)row["CountryName"]);
    }

    [Fact]
    public async Task AgendaItemsAndAttendeesShowTheirNames()
    {
        var meeting = (long)(await Admin.Ok("Services/Meeting/Meetings/Create", new { Entity = new { MeetingName = AppFixture.Unique("Board") } }))["EntityId"];
        // The built-in admin user's id serves as both the agenda item's requester and the
        // attendee; its full name is asserted as "Administrator" below.
        var admin = app.Sql<int>("SELECT userid FROM dbo.users WHERE username = 'admin'");
        // Inserts one named row into the given lookup table and returns its id; the table name is
        // concatenated into the SQL while the name goes in as a parameter.
        long Master(string table, string name) => app.Sql<long>("INSERT INTO dbo." + table + " (name) VALUES (@name) RETURNING id", new { name });

        var title = AppFixture.Unique("Budget");
        await Admin.Ok("Services/Meeting/AgendaItems/Create", new { Entity = new { MeetingId = meeting, SequenceNo = 1, Title = title,
            ItemTypeId = Master("agendaitemtypes", "Proposal"), RequestedBy = admin } });
        // The unique title finds just this agenda item; its type and requester come back as joined
        // names rather than only ids.
        var item = Assert.Single((await Admin.Ok("Services/Meeting/AgendaItems/List", new { ContainsText = title }))["Entities"].AsArray());
        Assert.Equal("Proposal", (string)item["ItemTypeName"]);
        Assert.Equal("Administrator", (string)item["RequestedByFullName"]);

        var svc = "Services/Meeting/MeetingAttendees/";
        var id = (long)(await Admin.Ok(svc + "Create", new { Entity = new { MeetingId = meeting, AttendeeId = admin,
            AttendeeTypeId = Master("attendeetypes", "Member") } }))["EntityId"];
        // The Update sets only AttendanceStatusId, and the retrieve then checks all three joined
        // names, including the two set at create.
        await Admin.Ok(svc + "Update", new { EntityId = id, Entity = new { AttendanceStatusId = Master("attendancestatuses", "Present") } });
        var row = (await Admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"];
        Assert.Equal("Administrator", (string)row["AttendeeFullName"]);
        Assert.Equal("Member", (string)row["AttendeeTypeName"]);
        Assert.Equal("Present", (string)row["AttendanceStatusName"]);
        // The meeting was created by this test, so filtering by it counts only this attendee.
        var byMeeting = new { EqualityFilter = new { MeetingId = meeting } };
        Assert.Equal(1, (int)(await Admin.Ok(svc + "List", byMeeting))["TotalCount"]);
        // Delete hides the attendee from List and Undelete brings it back, so attendees are
        // soft-deleted rather than removed.
        await Admin.Ok(svc + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await Admin.Ok(svc + "List", byMeeting))["TotalCount"]);
        await Admin.Ok(svc + "Undelete", new { EntityId = id });
        Assert.Equal(1, (int)(await Admin.Ok(svc + "List", byMeeting))["TotalCount"]);
    }

    /// <summary>
    /// Keys here use dots, not the slashes of the service routes; the request adds the "Columns."
    /// prefix.
    /// </summary>
    [Theory]
    [InlineData("Masters.AgendaItemTypes")]
    [InlineData("Masters.AttendanceStatuses")]
    [InlineData("Masters.AttendeeTypes")]
    [InlineData("Masters.CustomerGroups")]
    [InlineData("Masters.Deductions")]
    [InlineData("Masters.Incomes")]
    [InlineData("Masters.Locations")]
    [InlineData("Masters.MeetingTypes")]
    [InlineData("Masters.ResolutionStatuses")]
    [InlineData("Masters.SupplierGroups")]
    [InlineData("Meeting.AgendaItems")]
    [InlineData("Meeting.MeetingAttendees")]
    public async Task ColumnsAreServed(string key)
    {
        var response = await Admin.GetAsync("DynamicData/Columns." + key);
        Assert.Equal(200, (int)response.StatusCode);
        // The columns arrive under "items"; a non-empty array shows the key resolved to a column
        // set.
        Assert.NotEmpty(JsonNode.Parse(await response.Content.ReadAsStringAsync())["items"].AsArray());
    }
}
