using System.Text.Json.Nodes;

namespace TellaNex.Tests;

[Collection("app")]
public class LookupTests(AppFixture app)
{
    /// <summary>Every lookup of src/Lookups answers with the id and text fields it sets.</summary>
    [Theory]
    [InlineData("Accounts.Accounts", "Id", "HeadCodeName")]
    [InlineData("Accounts.AccountsCash", "Id", "HeadCodeName")]
    [InlineData("Accounts.AccountsGST", "Id", "HeadCodeName")]
    [InlineData("Roomookup", "RoomCode", "RoomNo")]
    [InlineData("IPDBillchargLookup", "DocId", "UhidnoOptPat")]
    [InlineData("IPDINLookup", "DocId", "UhidnoOptPat")]
    [InlineData("LabRegistrationLookup", "Id", "PatientName")]
    [InlineData("TransHostLabRegistrationLookup", "Id", "PatientName")]
    [InlineData("OpdCHLookup", "DocId", "UhidPatientName")]
    [InlineData("OpdRegLookup", "DocId", "UhidnoOptPat")]
    public async Task LookupAnswersItsRows(string key, string idField, string textField)
    {
        var lookup = await app.Admin.Lookup(key);
        Assert.Equal(idField, (string)lookup["Params"]["idField"]);
        Assert.Equal(textField, (string)lookup["Params"]["textField"]);
        Assert.All(lookup["Items"].AsArray(), item => Assert.NotNull(item[idField]));
    }
}
