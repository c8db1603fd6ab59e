/*
 * Runs the charge group, charge and case masters through MasterJobs.Run and checks the values the
 * service fills in when they are not sent. For charges it also checks the fields joined from the
 * charge group, and for cases the length limit on Remark.
 */
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

[Collection("app")]
public class OpdmasterTests(AppFixture app)
{
    private HttpClient Admin => app.Admin;

    [Fact]
    public async Task ChargeGroupJobsAndOpdDefault()
    {
        var row = await MasterJobs.Run(Admin, "Opdmaster/MasterHostChargeGroup", "ChargeGrpCode", "ChargeGrpName",
            "Opdmaster.MasterHostChargeGroup", new JsonObject { ["PrnSrNo"] = 2, ["FuelYn"] = "Yes" });
        // Opdyn was not sent and comes back as "No".
        Assert.Equal("No", (string)row["Opdyn"]);
        Assert.Equal("Yes", (string)row["FuelYn"]);
    }

    [Fact]
    public async Task ChargeJobsDefaultsAndGroupJoined()
    {
        var group = AppFixture.Unique("G");
        var groupId = (long)(await Admin.Ok("Services/Opdmaster/MasterHostChargeGroup/Create",
            new { Entity = new { ChargeGrpName = group, PrnSrNo = 3, Opdyn = "Yes" } }))["EntityId"];

        var row = await MasterJobs.Run(Admin, "Opdmaster/MasterHostCharge", "ChargeCode", "ChargeName",
            "Opdmaster.MasterHostCharge", new JsonObject { ["ChargeGrpCode"] = groupId, ["Rate"] = 150.5, ["Type"] = "T" });
        // RateEditable and DiscountAllow, not sent, default to "No"; the ChargeGrpCode-prefixed
        // fields come from the group created above.
        Assert.Equal("No", (string)row["RateEditable"]);
        Assert.Equal("No", (string)row["DiscountAllow"]);
        Assert.Equal(150.5m, (decimal)row["Rate"]);
        Assert.Equal(group, (string)row["ChargeGrpCodeChargeGrpName"]);
        Assert.Equal(3, (int)row["ChargeGrpCodePrnSrNo"]);
        Assert.Equal("Yes", (string)row["ChargeGrpCodeOpdyn"]);
        Assert.Equal(1, (int)row["ChargeGrpCodeIsActive"]);
    }

    /// <summary>Reads LAB's department table through the case's join (0003_LAB.sql creates it).</summary>
    [Fact]
    public async Task CaseJobs()
    {
        // The lookup key here is "Opdmaster.case", in lower case, unlike the service route.
        var row = await MasterJobs.Run(Admin, "Opdmaster/MasterCase", "CaseCode", "CaseName", "Opdmaster.case",
            new JsonObject { ["Remark"] = "abc" });
        Assert.Equal("abc", (string)row["Remark"]);

        // Remark "abc" (3 characters) was kept while "abcd" is refused with MaxLength, so Remark
        // is capped at 3.
        var (status, body) = await Admin.Call("Services/Opdmaster/MasterCase/Create",
            new { Entity = new { CaseName = "x", Remark = "abcd" } });
        Assert.Equal(400, status);
        Assert.Equal("MaxLength", (string)body["Error"]["Code"]);
    }
}
