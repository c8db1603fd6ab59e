/*
 * Takes a refund through create, update, list, Excel export and delete over HTTP, and checks its
 * numbering, QR link and texts. A fresh patient with its own mobile keeps the list filter and the
 * gateway records down to what this test made. The gateway position is read first, so both the
 * create texts and the delete text are looked for only after it.
 */
namespace TellaNex.Tests;

[Collection("app")]
public class RefundTests
{
    /// <summary>
    /// The base path of the refund service. The action names are appended to it.
    /// </summary>
    private const string Refunds = "Services/Refund/TransHostRefund/";

    private readonly AppFixture app;

    public RefundTests(AppFixture app)
    {
        this.app = app;
        // The gateway recorder must be running before the create sends its texts.
        Gateways.EnsureStarted();
    }

    private HttpClient Admin => app.Admin;

    [Fact]
    public async Task RefundIsNumberedLinkedAndTexted()
    {
        // Read before anything is saved, so later lookups in the gateway skip older texts.
        var since = await Gateways.LastId();
        var mobile = HospitalJobs.Mobile();
        var patient = await HospitalJobs.Patient(Admin, mobile);
        var remark = AppFixture.Unique("refund ");
        var id = await LabJobs.Create(Admin, Refunds, new { VDate = "2026-02-06", Type = "OPD", RegNo = patient, Amount = 120, PaymentMode = 1, Remark = remark });

        var row = await LabJobs.Get(Admin, Refunds, id);
        // The refund gets the VType "REFUN" without the request sending one.
        Assert.Equal("REFUN", (string)row["VType"]);
        // The QR URL opens the refund page. Its parts hold the voucher number, then the row id.
        var (path, parts) = HospitalJobs.OpenLink((string)row["QRURL"]);
        Assert.Equal("/Refund/Refund/Refund", path);
        Assert.Equal(new[] { row["VNo"].ToString(), id.ToString() }, parts);
        // The texts to the patient's mobile carry the voucher number and the QR URL, and two
        // records come back.
        var texts = await HospitalJobs.Texts(mobile, since, "New refund No ** " + row["VNo"] + " **", (string)row["QRURL"]);
        Assert.Equal(2, texts.Count);

        // The update sends a changed remark and a new Amount. Only the remark is expected to
        // change.
        await Admin.Ok(Refunds + "Update", new { EntityId = id, Entity = new { RegNo = patient, Remark = remark + "u", Amount = 100 } });
        row = await LabJobs.Get(Admin, Refunds, id);
        Assert.Equal(remark + "u", (string)row["Remark"]);
        Assert.Equal(120m, (decimal)row["Amount"]); // Amount is not updatable
        // Filtering on the fresh patient's RegNo leaves exactly this refund.
        var filter = new { EqualityFilter = new { RegNo = patient } };
        Assert.Equal(id, (long)Assert.Single((await Admin.Ok(Refunds + "List", filter))["Entities"].AsArray())["Id"]);
        // The Excel export takes the same filter as JSON, with RegNo written as a bare number.
        Assert.Contains(await LabJobs.ExcelCells(Admin, Refunds, "{\"EqualityFilter\":{\"RegNo\":" + patient + "}}"), c => c.Contains(remark));

        await Admin.Ok(Refunds + "Delete", new { EntityId = id });
        // Delete keeps the row, marked IsActive -1, and List no longer shows it.
        Assert.Equal(-1, (int)(await LabJobs.Get(Admin, Refunds, id))["IsActive"]);
        Assert.Equal(0, (int)(await Admin.Ok(Refunds + "List", filter))["TotalCount"]);
        // The delete sends its own text to the same mobile.
        await HospitalJobs.Texts(mobile, since, "Delite OPD refund No **" + row["VNo"] + "**");
    }
}
