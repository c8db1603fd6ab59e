/*
 * Checks the medical masters. The four named masters each go through MasterJobs.Run, and the item
 * master is run with one freshly created row of each of those masters. The item's display name is
 * its own name with its composition's name appended, and it shows in retrieve, list and lookup. An
 * item create without its master ids is refused.
 */
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

[Collection("app")]
public class MedicalMasterTests(AppFixture app)
{
    private HttpClient Admin => app.Admin;

    /// <summary>
    /// Each pair is the entity and its name field; Run is given "Id" as the key field and
    /// "MedicalMaster." plus the entity as the lookup key.
    /// </summary>
    [Theory]
    [InlineData("MasterMedCategory", "CategoryName")]
    [InlineData("MasterMedCompany", "CompanyName")]
    [InlineData("MasterMedComposition", "CompositionName")]
    [InlineData("MasterMedGroup", "GroupName")]
    public async Task NamedMasterJobs(string entity, string nameField)
    {
        await MasterJobs.Run(Admin, "MedicalMaster/" + entity, "Id", nameField, "MedicalMaster." + entity);
    }

    /// <summary>
    /// Posts to the entity's Create and returns the new EntityId; used for the item's parent rows
    /// and for the second item.
    /// </summary>
    private async Task<long> Create(string entity, object row) =>
        (long)(await Admin.Ok("Services/MedicalMaster/" + entity + "/Create", new { Entity = row }))["EntityId"];

    [Fact]
    public async Task ItemJobsNamedItemDashComposition()
    {
        var composition = AppFixture.Unique("Comp");
        var company = AppFixture.Unique("Co");
        var item = new JsonObject
        {
            ["CategoryId"] = await Create("MasterMedCategory", new { CategoryName = AppFixture.Unique("Cat") }),
            ["CompanyId"] = await Create("MasterMedCompany", new { CompanyName = company }),
            ["CompositionId"] = await Create("MasterMedComposition", new { CompositionName = composition }),
            ["GroupId"] = await Create("MasterMedGroup", new { GroupName = AppFixture.Unique("Grp") }),
            ["Unit"] = "Pic", ["Bin"] = "A1", ["Gst"] = 12, ["UnitOfBox"] = "10"
        };
        // excelColumn is passed because the export's second column header is ItemName1, not the
        // ItemName that Run writes.
        var row = await MasterJobs.Run(Admin, "MedicalMaster/MasterMedItem", "Id", "ItemName", "MedicalMaster.MasterMedItem",
            item, excelColumn: "ItemName1");
        // ItemName1 joins the item name, " - ", and the composition name: an item "Item1" with
        // composition "Comp1" gives "Item1 - Comp1".
        Assert.Equal((string)row["ItemName"] + " - " + composition, (string)row["ItemName1"]);
        Assert.Equal(company, (string)row["CompanyCompanyName"]);

        // A second item is made outside Run, because Run deletes its own row, so list and lookup
        // can be read on a live row.
        var name = AppFixture.Unique("Item");
        item["ItemName"] = name;
        var id = await Create("MasterMedItem", item);
        var listed = (await Admin.Ok("Services/MedicalMaster/MasterMedItem/List", new { ContainsText = name }))["Entities"][0];
        Assert.Equal(name + " - " + composition, (string)listed["ItemName1"]);
        var lookup = await Admin.Lookup("MedicalMaster.MasterMedItem");
        // The lookup's textField is ItemName1, so pickers show the combined name and composition.
        Assert.Equal("ItemName1", (string)lookup["Params"]["textField"]);
        Assert.Equal(name + " - " + composition, (string)lookup["Items"].AsArray().Single(x => (long)x["Id"] == id)["ItemName1"]);
    }

    [Fact]
    public async Task ItemWithoutRequiredFieldsIsRefused()
    {
        // CategoryId, CompanyId, CompositionId and GroupId are left out, and the create is refused
        // with Required.
        var (status, body) = await Admin.Call("Services/MedicalMaster/MasterMedItem/Create",
            new { Entity = new { ItemName = "x", Unit = "Pic", Bin = "A1", Gst = 5 } });
        Assert.Equal(400, status);
        Assert.Equal("Required", (string)body["Error"]["Code"]);
    }
}
