/*
 * Checks the lookups over HTTP with the admin client. Each lookup has to report its id and text
 * field names in Params and give every item a value in the id field. A further test follows one
 * lab registration in and out of TransHostLabRegistrationLookup around a LAB refund posted against
 * it.
 */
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
        // Items may be empty, and Assert.All passes on an empty list, so in that case only the
        // Params are checked.
        var lookup = await app.Admin.Lookup(key);
        Assert.Equal(idField, (string)lookup["Params"]["idField"]);
        Assert.Equal(textField, (string)lookup["Params"]["textField"]);
        Assert.All(lookup["Items"].AsArray(), item => Assert.NotNull(item[idField]));
    }

    /// <summary>A lab registration stops being offered for a refund once its patient has a lab refund.</summary>
    [Fact]
    public async Task RefundedLabRegistrationIsNotOffered()
    {
        var patient = await HospitalJobs.Patient(app.Admin, "0");
        var registration = await LabJobs.Create(app.Admin, "Services/LABENTRY/TransHostLabRegistration/", new
        {
            VType = "L", VNo = AppFixture.Unique("L"), VDate = "2026-02-06", VTime = "10:30", Patientid = patient,
            ConsultantCode = await HospitalJobs.Doctor(app.Admin), GrossAmount = 500, TotalAmount = 500, PaymentMode = 1
        });
        // Before any refund exists, the new registration is offered by the lookup.
        Assert.Contains((await app.Admin.Lookup("TransHostLabRegistrationLookup"))["Items"].AsArray(), x => (long)x["Id"] == registration);

        // The refund has Type LAB, with the patient as RegNo and the registration as LabdDocid;
        // once it is saved, the lookup must leave this registration out.
        await LabJobs.Create(app.Admin, "Services/Refund/TransHostRefund/",
            new { VDate = "2026-02-07", Type = "LAB", RegNo = patient, LabdDocid = registration, Amount = 500, PaymentMode = 1 });
        Assert.DoesNotContain((await app.Admin.Lookup("TransHostLabRegistrationLookup"))["Items"].AsArray(), x => (long)x["Id"] == registration);
    }
}
