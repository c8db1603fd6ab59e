/*
 * Runs the LAB master services over HTTP in the same way the browser calls them. LabJobs holds the
 * steps that the LAB and LABENTRY tests share. Create and Get wrap the Create and Retrieve
 * endpoints, ExcelCells reads a ListExcel download, and Crud drives one row through update,
 * search, export, lookup, soft delete and optionally undelete. LabTests builds masters with fresh
 * unique names and checks joined and default fields, generated codes, required-name errors,
 * row-version refusal and the saving of child line lists.
 */
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using OfficeOpenXml;

namespace TellaNex.Tests;

/// <summary>
/// The steps every LAB and LABENTRY service shares, run over HTTP as the browser calls them.
/// </summary>
internal static class LabJobs
{
    /// <summary>
    /// Wraps the entity as { Entity } and posts it to svc + "Create", so svc must end with a slash.
    /// The returned EntityId is cast to long.
    /// </summary>
    public static async Task<long> Create(HttpClient client, string svc, object entity) =>
        (long)(await client.Ok(svc + "Create", new { Entity = entity }))["EntityId"];

    /// <summary>
    /// Returns only the Entity node of the Retrieve response, which leaves out the response
    /// envelope.
    /// </summary>
    public static async Task<JsonNode> Get(HttpClient client, string svc, long id) =>
        (await client.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"];

    /// <summary>
    /// The request JSON travels in the query string, so it is escaped. The body is read as bytes,
    /// opened with EPPlus, and the displayed text of every cell in the first worksheet's used range
    /// is returned.
    /// </summary>
    public static async Task<List<string>> ExcelCells(HttpClient client, string svc, string requestJson)
    {
        var excel = await client.GetAsync(svc + "ListExcel?request=" + Uri.EscapeDataString(requestJson));
        // Checking the status first makes an error response fail here rather than while the bytes
        // are opened as a workbook.
        Assert.Equal(200, (int)excel.StatusCode);
        using var package = new ExcelPackage(new MemoryStream(await excel.Content.ReadAsByteArrayAsync()));
        var sheet = package.Workbook.Worksheets.First();
        return sheet.Cells[sheet.Dimension.Address].Select(c => c.Text).ToList();
    }

    /// <summary>
    /// Create, Update, Retrieve, List (quick search on <paramref name="search"/>), ListExcel,
    /// the lookup, Delete (the row is only marked, IsActive -1) and, where the endpoint has it,
    /// Undelete.
    /// </summary>
    public static async Task Crud(HttpClient client, string svc, string lookupKey, Dictionary<string, object> entity,
        string field, string changed, string search, bool excel = true, bool undelete = false)
    {
        // The caller's entity must be valid on its own, because Create is the first call and its
        // id is used by every later step.
        var id = await Create(client, svc, entity);
        // Update sends only the one field, so the service has to accept a partial entity and keep
        // the other fields.
        await client.Ok(svc + "Update", new { EntityId = id, Entity = new Dictionary<string, object> { [field] = changed } });
        var row = await Get(client, svc, id);
        Assert.Equal(changed, (string)row[field]);
        Assert.Equal(1, (int)row["IsActive"]);

        // TotalCount must be exactly 1, so search has to match this row alone; callers pass a
        // freshly made unique text.
        var list = await client.Ok(svc + "List", new { ContainsText = search });
        Assert.Equal(1, (int)list["TotalCount"]);
        Assert.Equal(id, (long)list["Entities"][0]["Id"]);
        // The search text is placed raw inside the JSON string, so it must not contain quotes or
        // backslashes. Callers pass excel false to skip this check.
        if (excel)
            Assert.Contains(await ExcelCells(client, svc, "{\"ContainsText\":\"" + search + "\"}"), c => c.Contains(search));
        Assert.Contains((await client.Lookup(lookupKey))["Items"].AsArray(), x => (long)x["Id"] == id);

        // After Delete the row can still be retrieved, with IsActive -1, but both List and the
        // lookup leave it out.
        await client.Ok(svc + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await client.Ok(svc + "List", new { ContainsText = search }))["TotalCount"]);
        Assert.Equal(-1, (int)(await Get(client, svc, id))["IsActive"]);
        Assert.DoesNotContain((await client.Lookup(lookupKey))["Items"].AsArray(), x => (long)x["Id"] == id);

        if (undelete)
        {
            // Undelete sets IsActive back to 1, and the row returns to the quick search.
            await client.Ok(svc + "Undelete", new { EntityId = id });
            Assert.Equal(1, (int)(await client.Ok(svc + "List", new { ContainsText = search }))["TotalCount"]);
            Assert.Equal(1, (int)(await Get(client, svc, id))["IsActive"]);
        }
    }
}

[Collection("app")]
public class LabTests(AppFixture app)
{
    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Prefixes "Services/LAB/" and adds the trailing slash, so callers give only the service name.
    /// </summary>
    private Task<long> Create(string entity, Dictionary<string, object> fields) =>
        LabJobs.Create(Admin, "Services/LAB/" + entity + "/", fields);

    private async Task<long> Category(string name) =>
        await Create("MasterHostCategory", new() { ["CategoryName"] = name });

    /// <summary>
    /// Fills the fields a test needs, with a category of its own. ShortName is cut to at most 15
    /// characters, so a 20-character name keeps its first 15.
    /// </summary>
    private async Task<Dictionary<string, object>> NewTest(string name) => new()
    {
        ["TestName"] = name, ["CategoryId"] = await Category("cat " + name), ["Unit"] = "mg/dl",
        ["PrintSrNo"] = 1, ["ShortName"] = name[..Math.Min(15, name.Length)]
    };

    [Fact]
    public async Task DrSpecialisationIsMaintained()
    {
        var name = AppFixture.Unique("Spec");
        await LabJobs.Crud(Admin, "Services/LAB/DrSpecialisation/", "LAB.DrSpecialisation",
            new() { ["SpecialisationName"] = name, ["Nature"] = "OPD" }, "SpecialisationName", name + " x", name);
    }

    [Fact]
    public async Task MasterDepartmentIsMaintained()
    {
        var name = AppFixture.Unique("Dept");
        await LabJobs.Crud(Admin, "Services/LAB/MasterDepartment/", "LAB.MasterDepartment",
            new() { ["DepartmentCode"] = "D1", ["DepartmentName"] = name, ["DeptNature"] = "Lab" },
            "DepartmentName", name + " x", name);
    }

    [Fact]
    public async Task MasterDoctorIsMaintained()
    {
        var name = AppFixture.Unique("Doc");
        var spec = await Create("DrSpecialisation", new() { ["SpecialisationName"] = "s" + name, ["Nature"] = "OPD" });
        var id = await Create("MasterDoctor", new() { ["DoctorName"] = AppFixture.Unique("Doc"), ["SpecialisationCode"] = spec });
        var row = await LabJobs.Get(Admin, "Services/LAB/MasterDoctor/", id);
        // SpecialisationName is joined from the specialisation chosen by SpecialisationCode.
        Assert.Equal("s" + name, (string)row["SpecialisationName"]);
        // Nature and DepartmentCode were not sent, so "both" and 2 are defaults the service fills
        // in on create.
        Assert.Equal("both", (string)row["Nature"]);
        Assert.Equal(2, (long)row["DepartmentCode"]);

        await LabJobs.Crud(Admin, "Services/LAB/MasterDoctor/", "LAB.MasterDoctor",
            new() { ["DoctorName"] = name, ["MobileNo"] = "9000000000" }, "DoctorName", name + " x", name);
    }

    [Fact]
    public async Task MasterHostCategoryIsMaintained()
    {
        var name = AppFixture.Unique("Cat");
        await LabJobs.Crud(Admin, "Services/LAB/MasterHostCategory/", "LAB.MasterHostCategory",
            new() { ["CategoryName"] = name, ["PrintSrNo"] = 3 }, "CategoryName", name + " x", name);
    }

    [Fact]
    public async Task MasterSubDivisionIsMaintained()
    {
        var name = AppFixture.Unique("Sub");
        // A department is created so that the sub-division's DepartmentName can be compared with a
        // known value.
        var dept = await Create("MasterDepartment", new() { ["DepartmentName"] = "dept " + name });
        var id = await Create("MasterSubDivision", new()
        {
            ["SubDivisionName"] = AppFixture.Unique("Sub"), ["ReportStyle"] = "A", ["VTypeCode"] = 1, ["DepartmentCode"] = dept
        });
        Assert.Equal("dept " + name, (string)(await LabJobs.Get(Admin, "Services/LAB/MasterSubDivision/", id))["DepartmentName"]);

        await LabJobs.Crud(Admin, "Services/LAB/MasterSubDivision/", "LAB.MasterSubDivision",
            new() { ["SubDivisionName"] = name, ["ReportStyle"] = "A", ["VTypeCode"] = 1, ["DepartmentCode"] = dept, ["DC"] = 30 },
            "SubDivisionName", name + " x", name);
    }

    [Fact]
    public async Task MasterHostTestIsMaintained()
    {
        var name = AppFixture.Unique("Test");
        await LabJobs.Crud(Admin, "Services/LAB/MasterHostTest/", "LAB.MasterHostTest", await NewTest(name),
            "TestName", name + " x", name, undelete: true);
    }

    [Fact]
    public async Task MasterHostTestSubIsMaintained()
    {
        var name = AppFixture.Unique("Part");
        // TestCode is a fixed string, and no test row is created for it. The Excel check is turned
        // off for this service.
        await LabJobs.Crud(Admin, "Services/LAB/MasterHostTestSub/", "LAB.MasterHostTestSub",
            new() { ["TestCode"] = "01HOZ99999", ["TestSubName"] = name, ["SubPrintSrNo"] = 1 },
            "TestSubName", name + " x", name, excel: false, undelete: true);
    }

    [Fact]
    public async Task MasterHostWidalTestIsMaintained()
    {
        var name = AppFixture.Unique("Wid");
        await LabJobs.Crud(Admin, "Services/LAB/MasterHostWidalTest/", "LAB.MasterHostWidalTest",
            new() { ["TestCode"] = "01HOZ99999", ["SrNo"] = 1, ["WidalTestName"] = name, ["WidalTstCol1"] = "1:20" },
            "WidalTestName", name + " x", name, excel: false, undelete: true);
    }

    [Theory]
    [InlineData("MasterDoctor", "DoctorName", "DoctorCode")]
    [InlineData("DrSpecialisation", "SpecialisationName", "SpecialisationCode")]
    [InlineData("MasterSubDivision", "SubDivisionName", "SubDivisionCode")]
    [InlineData("MasterHostTest", "TestName", "TestCode")]
    public async Task CodeRunsWithinTheFirstLetterOfTheName(string entity, string nameField, string codeField)
    {
        // Adds the fields each entity needs, sets the name, creates the row and reads back the
        // generated code. MasterSubDivision uses DepartmentCode 2 without creating that
        // department.
        async Task<string> NewCode(string name)
        {
            var fields = entity switch
            {
                "DrSpecialisation" => new Dictionary<string, object> { ["Nature"] = "OPD" },
                "MasterSubDivision" => new() { ["ReportStyle"] = "A", ["VTypeCode"] = 1, ["DepartmentCode"] = 2 },
                "MasterHostTest" => await NewTest(name),
                _ => new()
            };
            fields[nameField] = name;
            var id = await Create(entity, fields);
            return (string)(await LabJobs.Get(Admin, "Services/LAB/" + entity + "/", id))[codeField];
        }

        // the letter is upper-cased; each letter has its own counter
        var first = await NewCode(AppFixture.Unique("k"));
        var second = await NewCode(AppFixture.Unique("k"));
        // A code is "01HO", then the name's first letter in upper case, then five digits; for
        // example, 01HOK00007 followed by 01HOK00008.
        Assert.Matches(new Regex("^01HOK[0-9]{5}$"), first);
        Assert.Matches(new Regex("^01HOK[0-9]{5}$"), second);
        // first[5..] skips the five-character prefix, so only the counter is parsed and compared.
        Assert.Equal(int.Parse(first[5..]) + 1, int.Parse(second[5..]));
        // A name starting with "j" draws on the J counter instead of the K one.
        Assert.StartsWith("01HOJ", await NewCode(AppFixture.Unique("j")));
    }

    /// <summary>The required check runs before the code makers take the name's first letter.</summary>
    [Theory]
    [InlineData("MasterDoctor", "Doctor Name")]
    [InlineData("DrSpecialisation", "Specialisation")]
    [InlineData("MasterSubDivision", "Sub Division Name")]
    [InlineData("MasterHostTest", "Test Name")]
    public async Task EmptyNameIsRefusedAsRequired(string entity, string title)
    {
        // The entity carries no name field; Nature is there only so that DrSpecialisation's other
        // field is present. The message quotes the field's display title, for example 'Test Name'.
        var (status, body) = await Admin.Call("Services/LAB/" + entity + "/Create", new { Entity = new { Nature = "OPD" } });
        Assert.Equal(400, status);
        Assert.Equal("'" + title + "' is required.", (string)body["Error"]["Message"]);
    }

    [Fact]
    public async Task StaleRowVersionIsRefused()
    {
        var svc = "Services/LAB/MasterHostTest/";
        var name = AppFixture.Unique("Ver");
        var id = await LabJobs.Create(Admin, svc, await NewTest(name));
        // Retrieve hands out RowVersion as a string, and it must not be empty for the check below
        // to mean anything.
        var read = (string)(await LabJobs.Get(Admin, svc, id))["RowVersion"];
        Assert.False(string.IsNullOrEmpty(read));

        // An Update sent with the current version is accepted, and it changes the stored
        // RowVersion.
        await Admin.Ok(svc + "Update", new { EntityId = id, Entity = new { TestName = name + " first", RowVersion = read } });
        Assert.NotEqual(read, (string)(await LabJobs.Get(Admin, svc, id))["RowVersion"]);

        // Sending the old version again is refused with error code RowVersionMismatch, and the
        // stored name stays the one from the first update.
        var (status, body) = await Admin.Call(svc + "Update", new { EntityId = id, Entity = new { TestName = name + " second", RowVersion = read } });
        Assert.Equal(400, status);
        Assert.Equal("RowVersionMismatch", (string)body["Error"]["Code"]);
        Assert.Equal(name + " first", (string)(await LabJobs.Get(Admin, svc, id))["TestName"]);
    }

    [Fact]
    public async Task TestLinesAreSavedUpdatedAndRemoved()
    {
        var svc = "Services/LAB/MasterHostTest/";
        var name = AppFixture.Unique("Lines");
        var test = await NewTest(name);
        // LineItems hold sub-test lines and LineItems1 holds Widal lines; none of them carries
        // TestCode.
        test["LineItems"] = new[] { new { TestSubName = "Fasting", SubPrintSrNo = 1 }, new { TestSubName = "PP", SubPrintSrNo = 2 } };
        test["LineItems1"] = new[] { new { SrNo = 1, WidalTestName = "S. typhi O" } };
        var id = await LabJobs.Create(Admin, svc, test);

        var row = await LabJobs.Get(Admin, svc, id);
        // Each line takes the parent's generated TestCode, which is read here to check them.
        var code = (string)row["TestCode"];
        var lines = row["LineItems"].AsArray();
        Assert.Equal(new[] { "Fasting", "PP" }, lines.Select(x => (string)x["TestSubName"]));
        Assert.Equal(new[] { 1, 2 }, lines.Select(x => (int)x["SrNo"]));
        Assert.All(lines, x => Assert.Equal(code, (string)x["TestCode"]));
        Assert.Equal(code, (string)Assert.Single(row["LineItems1"].AsArray())["TestCode"]);

        // the form sends TestCode back with the lines: PP changed, Random added, Fasting and the
        // Widal line removed
        var pp = (long)lines[1]["Id"];
        // An empty LineItems1 array removes every Widal line on the test.
        await Admin.Ok(svc + "Update", new
        {
            EntityId = id,
            Entity = new
            {
                TestCode = code,
                LineItems = new object[] { new { Id = pp, TestSubName = "PP 2h", SubPrintSrNo = 2 }, new { TestSubName = "Random", SubPrintSrNo = 3 } },
                LineItems1 = Array.Empty<object>()
            }
        });
        row = await LabJobs.Get(Admin, svc, id);
        lines = row["LineItems"].AsArray();
        Assert.Equal(new[] { "PP 2h", "Random" }, lines.Select(x => (string)x["TestSubName"]));
        Assert.Equal(pp, (long)lines[0]["Id"]);
        // The kept PP line keeps SrNo 2 and Random takes 3, so no line is renumbered.
        Assert.Equal(new[] { 2, 3 }, lines.Select(x => (int)x["SrNo"]));
        Assert.Empty(row["LineItems1"].AsArray());
        // Searched by code, the sub-test service finds the two remaining lines and the Widal
        // service finds none.
        Assert.Equal(2, (int)(await Admin.Ok("Services/LAB/MasterHostTestSub/List", new { ContainsText = code }))["TotalCount"]);
        Assert.Equal(0, (int)(await Admin.Ok("Services/LAB/MasterHostWidalTest/List", new { ContainsText = code }))["TotalCount"]);
    }
}
