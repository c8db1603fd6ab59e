using System.Text.Json.Nodes;
using OfficeOpenXml;

namespace TellaNex.Tests;

/// <summary>
/// Runs one master's jobs through its Services routes the way its grid and dialog do.
/// </summary>
public static class MasterJobs
{
    /// <summary>
    /// Creates a row named by a unique text in nameField, renames it, retrieves, lists, exports and
    /// looks it up, then deletes it: the row stays, marked IsActive = -1, out of list and lookup.
    /// Returns the row as retrieved before the delete.
    /// </summary>
    public static async Task<JsonNode> Run(HttpClient admin, string svc, string idField, string nameField,
        string lookupKey, JsonObject entity = null, string excelColumn = null)
    {
        svc = "Services/" + svc + "/";
        var name = AppFixture.Unique("N");
        entity ??= new JsonObject();
        entity[nameField] = name + " 1";
        var id = (long)(await admin.Ok(svc + "Create", new { Entity = entity }))["EntityId"];
        await admin.Ok(svc + "Update", new { EntityId = id, Entity = new JsonObject { [nameField] = name } });

        var row = (await admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"];
        Assert.Equal(name, (string)row[nameField]);
        Assert.Equal(1, (int)row["IsActive"]);
        Assert.NotNull(row["InsertDate"]);
        Assert.NotNull(row["UpdateDate"]);

        var list = await admin.Ok(svc + "List", new { ContainsText = name, Sort = new[] { idField + " DESC" } });
        Assert.Equal(id, (long)Assert.Single(list["Entities"].AsArray())[idField]);

        var excel = await admin.GetAsync(svc + "ListExcel?request=" + Uri.EscapeDataString("{\"ContainsText\":\"" + name + "\"}"));
        Assert.Equal(200, (int)excel.StatusCode);
        using (var package = new ExcelPackage(new MemoryStream(await excel.Content.ReadAsByteArrayAsync())))
        {
            var sheet = package.Workbook.Worksheets.First();
            Assert.Equal(idField, sheet.Cells[1, 1].Text);
            Assert.Equal(id.ToString(), sheet.Cells[2, 1].Text);
            Assert.Equal(excelColumn ?? nameField, sheet.Cells[1, 2].Text);
            Assert.StartsWith(name, sheet.Cells[2, 2].Text);
        }

        Assert.Contains((await admin.Lookup(lookupKey))["Items"].AsArray(), x => (long)x[idField] == id);

        await admin.Ok(svc + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await admin.Ok(svc + "List", new { ContainsText = name }))["TotalCount"]);
        Assert.DoesNotContain((await admin.Lookup(lookupKey))["Items"].AsArray(), x => (long)x[idField] == id);
        Assert.Equal(-1, (int)(await admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"]["IsActive"]);
        return row;
    }
}
