using System.Text.Json.Nodes;

namespace TellaNex.Tests;

[Collection("app")]
public class PageTests(AppFixture app)
{
    [Fact]
    public async Task PageWithoutSignInGoesToSignIn()
    {
        var response = await app.NewClient().GetAsync("Common/OptSex");
        Assert.Equal(302, (int)response.StatusCode);
        Assert.Equal("/Account/Login?ReturnUrl=%2FCommon%2FOptSex", response.Headers.Location.PathAndQuery);

        var login = await app.NewClient().GetAsync(response.Headers.Location.PathAndQuery);
        Assert.Equal(200, (int)login.StatusCode);
        Assert.Contains("TellaNex.Membership.LoginPanel", await login.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task CommonPageReturnsItsGridView()
    {
        var response = await app.Admin.GetAsync("Common/OptSex");
        Assert.Equal(200, (int)response.StatusCode);
        var html = await response.Content.ReadAsStringAsync();
        Assert.Contains("new TellaNex.Common.OptSexGrid($('#GridDiv'), {}).init()", html);
        Assert.Contains("<title>Opt Sex</title>", html);
        Assert.Contains("tellanex.js", html);
    }

    [Theory]
    [InlineData("ClintList/ClintList")]
    [InlineData("Message/Message")]
    [InlineData("LAB/DrSpecialisation")]
    [InlineData("LAB/MasterDepartment")]
    [InlineData("LAB/MasterDoctor")]
    [InlineData("LAB/MasterHostCategory")]
    [InlineData("LAB/MasterSubDivision")]
    [InlineData("LAB/MasterHostTest")]
    [InlineData("LAB/MasterHostTestSub")]
    [InlineData("LAB/MasterHostWidalTest")]
    [InlineData("LABENTRY/TransHostPatient")]
    [InlineData("LABENTRY/TransHostLabRegistration")]
    [InlineData("LABENTRY/TransHostLabRegistrationDetail")]
    public async Task ModulePageReturnsItsGridView(string url)
    {
        var response = await app.Admin.GetAsync(url);
        Assert.Equal(200, (int)response.StatusCode);
        Assert.Contains("new TellaNex." + url.Replace('/', '.') + "Grid($('#GridDiv'), {}).init()", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task FormAndColumnsDescribeTheirClasses()
    {
        var columns = JsonNode.Parse(await app.Admin.GetStringAsync("DynamicData/Columns.Common.OptSex"))["items"].AsArray();
        Assert.Equal(new[] { "FieldOPtion", "FieldValue", "IsActive" }, columns.Select(c => (string)c["name"]));
        Assert.True((bool)columns[0]["editLink"]);

        var form = JsonNode.Parse(await app.Admin.GetStringAsync("DynamicData/Form.Common.MasterHostPamentmode"))["items"].AsArray();
        Assert.Equal(new[] { "Name", "AcLedCode" }, form.Select(c => (string)c["name"]));
        Assert.True((bool)form[0]["required"]);
        Assert.Equal(50, (int)form[0]["maxLength"]);
        Assert.Equal("Lookup", (string)form[1]["editorType"]);
        Assert.Equal("Accounts.Accounts", (string)form[1]["editorParams"]["lookupKey"]);

        // the option code is the key the database doesn't number: the form requires it
        var optForm = JsonNode.Parse(await app.Admin.GetStringAsync("DynamicData/Form.Common.OptSex"))["items"].AsArray();
        Assert.True((bool)optForm[0]["required"]);
    }
}
