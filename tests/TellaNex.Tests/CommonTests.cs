/*
 * Tests the Common option-list services through the admin client. It covers create, update,
 * retrieve, paged quick search, Excel export, the lookup script and delete. Further tests check
 * the grouped AllFieldOPtion lookups, GeneralOptionyn copying Values into Option, payment modes
 * that are only marked deleted on delete, and the validation errors for missing and too-long
 * values. Every record gets a code from `AppFixture.Unique`, so runs that share one database do
 * not see each other's rows.
 */
using System.Text.Json.Nodes;
using OfficeOpenXml;

namespace TellaNex.Tests;

[Collection("app")]
public class CommonTests(AppFixture app)
{
    private HttpClient Admin => app.Admin;

    /// <summary>
    /// AllFieldOPtion has no lookup key, so its lookup step is skipped. Its lookups are split by
    /// group and tested in `AllFieldOptionLookupsServeTheirGroup`.
    /// </summary>
    [Theory]
    [InlineData("OptAgeType", "Common.OptAgeType")]
    [InlineData("OptDepartmentNeacher", "Common.OptDepartmentNeacher")]
    [InlineData("OptDocterNature", "Common.OptDocterNature")]
    [InlineData("OptGn", "Common.OptGn")]
    [InlineData("OptNature", "Common.Optnature")]
    [InlineData("OptPType", "Common.OptPTypeRow")]
    [InlineData("OptPat", "Common.OptPat")]
    [InlineData("OptSex", "Common.OptSex")]
    [InlineData("OptType", "Common.OptType")]
    [InlineData("LabeOPtion", "Common.LabeOPtion")]
    [InlineData("LabePositiveNeagative", "Common.LabePositiveNeagative")]
    [InlineData("AllFieldOPtion", null)]
    public async Task OptionListIsMaintained(string entity, string lookupKey)
    {
        var svc = "Services/Common/" + entity + "/";
        var code = AppFixture.Unique("Q");
        await Admin.Ok(svc + "Create", new { Entity = new { FieldOPtion = code + "a", FieldValue = "first " + code } });
        await Admin.Ok(svc + "Create", new { Entity = new { FieldOPtion = code + "b", FieldValue = "second " + code } });
        // These lists are keyed by FieldOPtion, so the code itself is the `EntityId`.
        await Admin.Ok(svc + "Update", new { EntityId = code + "a", Entity = new { FieldValue = "changed " + code } });

        var entity1 = (await Admin.Ok(svc + "Retrieve", new { EntityId = code + "a" }))["Entity"];
        Assert.Equal("changed " + code, (string)entity1["FieldValue"]);
        // IsActive reads 1 even though no request set it, so the service fills it in on create.
        Assert.Equal(1, (int)entity1["IsActive"]);

        // quick search over the code, sorted descending, second page of one
        var page = await Admin.Ok(svc + "List", new { ContainsText = code, Sort = new[] { "FieldOPtion DESC" }, Skip = 1, Take = 1 });
        // `TotalCount` counts both matches whatever `Skip` and `Take` are. Sorted descending, the
        // order is "b" then "a", so skipping one leaves "a".
        Assert.Equal(2, (int)page["TotalCount"]);
        Assert.Equal(code + "a", (string)page["Entities"][0]["FieldOPtion"]);

        // ListExcel is a GET, so the request JSON travels escaped in the query string.
        var excel = await Admin.GetAsync(svc + "ListExcel?request=" + Uri.EscapeDataString("{\"ContainsText\":\"" + code + "\"}"));
        Assert.Equal(200, (int)excel.StatusCode);
        using (var package = new ExcelPackage(new MemoryStream(await excel.Content.ReadAsByteArrayAsync())))
        {
            var sheet = package.Workbook.Worksheets.First();
            // Row 1 holds the column headers, so the data starts at row 2, with "a" before "b".
            Assert.Equal("FieldOPtion", sheet.Cells[1, 1].Text);
            Assert.Equal(code + "a", sheet.Cells[2, 1].Text);
            Assert.Equal(code + "b", sheet.Cells[3, 1].Text);
        }

        if (lookupKey != null)
            Assert.Contains((await Admin.Lookup(lookupKey))["Items"].AsArray(), x => (string)x["FieldOPtion"] == code + "b");

        await Admin.Ok(svc + "Delete", new { EntityId = code + "a" });
        await Admin.Ok(svc + "Delete", new { EntityId = code + "b" });
        // Here delete removes the row: Retrieve then answers 400 with EntityNotFound. Payment
        // modes behave differently.
        var (status, body) = await Admin.Call(svc + "Retrieve", new { EntityId = code + "a" });
        Assert.Equal(400, status);
        Assert.Equal("EntityNotFound", (string)body["Error"]["Code"]);
    }

    [Fact]
    public async Task AllFieldOptionLookupsServeTheirGroup()
    {
        var code = AppFixture.Unique("G");
        // IsActive carries the group number, and each lookup picks rows by it. The plain key
        // serves 1, "17" serves 17 and "18" serves 18. Group 5 matches none of them, so each
        // lookup holds exactly one of this run's rows.
        foreach (var group in new[] { 1, 17, 18, 5 })
            await Admin.Ok("Services/Common/AllFieldOPtion/Create",
                new { Entity = new { FieldOPtion = code + group, FieldValue = "v" + group, IsActive = group } });

        foreach (var (key, group) in new[] { ("", 1), ("17", 17), ("18", 18) })
        {
            var items = (await Admin.Lookup("Common.AllFieldOPtionOPDOPTION" + key))["Items"].AsArray()
                .Where(x => ((string)x["FieldOPtion"]).StartsWith(code)).ToList();
            Assert.Equal(code + group, (string)Assert.Single(items)["FieldOPtion"]);
        }
    }

    [Fact]
    public async Task GeneralOptionynCreateCopiesValuesIntoOption()
    {
        // With an empty prefix, this is the first three hex characters of a new GUID. The value
        // becomes both the `EntityId` and the Option.
        var value = AppFixture.Unique("")[..3];
        var saved = await Admin.Ok("Services/Common/GeneralOptionyn/Create", new { Entity = new { Values = value } });
        Assert.Equal(value, (string)saved["EntityId"]);
        var row = (await Admin.Ok("Services/Common/GeneralOptionyn/Retrieve", new { EntityId = value }))["Entity"];
        Assert.Equal(value, (string)row["Option"]);
        Assert.Contains((await Admin.Lookup("Common.GeneralOptionyn"))["Items"].AsArray(), x => (string)x["Option"] == value);
        await Admin.Ok("Services/Common/GeneralOptionyn/Delete", new { EntityId = value });
    }

    [Fact]
    public async Task PaymentModeIsNumberedAndOnlyMarkedDeleted()
    {
        var svc = "Services/Common/MasterHostPamentmode/";
        var name = AppFixture.Unique("Mode");
        // Payment modes get a numeric generated id, unlike the code-keyed option lists.
        var id = (long)(await Admin.Ok(svc + "Create", new { Entity = new { Name = name } }))["EntityId"];
        var row = (await Admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"];
        Assert.Equal(1, (int)row["IsActive"]);
        Assert.NotNull(row["InsertDate"]);
        Assert.Contains((await Admin.Lookup("Common.MasterHostPamentmode"))["Items"].AsArray(), x => (long)x["Id"] == id);

        // Delete only marks the row. It drops out of List and the lookup, but Retrieve still
        // returns it with IsActive -1.
        await Admin.Ok(svc + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await Admin.Ok(svc + "List", new { ContainsText = name }))["TotalCount"]);
        Assert.DoesNotContain((await Admin.Lookup("Common.MasterHostPamentmode"))["Items"].AsArray(), x => (long)x["Id"] == id);
        Assert.Equal(-1, (int)(await Admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"]["IsActive"]);
    }

    [Fact]
    public async Task SaveWithoutRequiredOrTooLongValueIsRefused()
    {
        // An empty Name is refused as Required. The 251-character FieldValue below is refused as
        // MaxLength.
        var (status, body) = await Admin.Call("Services/Common/MasterHostPamentmode/Create", new { Entity = new { Name = "" } });
        Assert.Equal(400, status);
        Assert.Equal("Required", (string)body["Error"]["Code"]);

        (status, body) = await Admin.Call("Services/Common/OptSex/Create",
            new { Entity = new { FieldOPtion = AppFixture.Unique("L"), FieldValue = new string('x', 251) } });
        Assert.Equal(400, status);
        Assert.Equal("MaxLength", (string)body["Error"]["Code"]);
    }
}
