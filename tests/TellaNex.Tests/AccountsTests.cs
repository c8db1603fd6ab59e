/*
 * Exercises the Accounts module over HTTP as the fixture's admin. Each voucher entity goes through
 * the shared soft-delete lifecycle, with a line tied to an accounts row inserted by SQL. Each page
 * must render its script for the admin and redirect a client from NewClient. A few columns scripts
 * must list a given field.
 */
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

/// <summary>
/// xUnit runs the classes of one collection one after another and hands them the same collection
/// fixture, so these tests share the app fixture, its admin client and its Sql access with the
/// other "app" classes.
/// </summary>
[Collection("app")]
public class AccountsTests(AppFixture app)
{
    private HttpClient Admin => app.Admin;

    /// <summary>Each voucher line names an account (Coa) and shows its head name.</summary>
    [Theory]
    [InlineData("ContraVoucher")]
    [InlineData("CreditVoucher")]
    [InlineData("CustomerReceive")]
    [InlineData("DebitVoucher")]
    [InlineData("JournalVoucher")]
    [InlineData("OpeningBalance")]
    [InlineData("SupplierPayment")]
    [InlineData("Transactions")]
    public async Task VoucherIsMaintainedDeletedAndRestored(string entity)
    {
        var head = AppFixture.Unique("Cash in hand ");
        // The account is written straight to the table and its id kept for Coa; the RETURNING
        // clause hands back the new id in the same statement.
        var account = app.Sql<long>("INSERT INTO dbo.accounts (headcode, headname) VALUES (1020101, @head) RETURNING id", new { head });
        // Debit has a fraction so the check in the callback shows it comes back as 1500.5 and is
        // not rounded.
        var entry = new JsonObject { ["Vtype"] = "CV", ["VDate"] = "2026-05-01", ["Coa"] = account,
            ["Narration"] = "cash to bank", ["Debit"] = 1500.5, ["Credit"] = 0 };
        // The helper gets the service base, "VNo" as the field name, the entry and a check it runs
        // on a row. CoaHeadName must equal the head inserted above, which shows the voucher line
        // joins to that accounts row. VDate is matched by prefix because it may come back with a
        // time part.
        await ServiceChecks.SoftDeleteLifecycle(Admin, "Services/Accounts/" + entity + "/", "VNo", entry, row =>
        {
            Assert.Equal(head, (string)row["CoaHeadName"]);
            Assert.Equal(1500.5, (double)row["Debit"]);
            Assert.StartsWith("2026-05-01", (string)row["VDate"]);
        });
    }

    /// <summary>
    /// Each page is paired with the script name its view must contain. OpeningBalance alone expects
    /// a dialog rather than a grid, and CashAdjustment is listed here but not in the lifecycle
    /// theory.
    /// </summary>
    [Theory]
    [InlineData("CashAdjustment", "TellaNex.Accounts.CashAdjustmentGrid")]
    [InlineData("ContraVoucher", "TellaNex.Accounts.ContraVoucherGrid")]
    [InlineData("CreditVoucher", "TellaNex.Accounts.CreditVoucherGrid")]
    [InlineData("CustomerReceive", "TellaNex.Accounts.CustomerReceiveGrid")]
    [InlineData("DebitVoucher", "TellaNex.Accounts.DebitVoucherGrid")]
    [InlineData("JournalVoucher", "TellaNex.Accounts.JournalVoucherGrid")]
    [InlineData("OpeningBalance", "TellaNex.Accounts.OpeningBalanceDialog")]
    [InlineData("SupplierPayment", "TellaNex.Accounts.SupplierPaymentGrid")]
    public async Task PageReturnsItsView(string entity, string script)
    {
        var page = await Admin.GetAsync("Accounts/" + entity);
        Assert.Equal(200, (int)page.StatusCode);
        Assert.Contains(script, await page.Content.ReadAsStringAsync());
        // The same address requested by a client from NewClient, rather than the admin's client,
        // must answer 302, a redirect instead of the page.
        Assert.Equal(302, (int)(await app.NewClient().GetAsync("Accounts/" + entity)).StatusCode);
    }

    [Theory]
    [InlineData("Accounts.Accounts", "OpeningBalance")]
    [InlineData("Accounts.BankTransactions", "CoaHeadName")]
    [InlineData("Accounts.CashAdjustment", "Narration")]
    public async Task ColumnsAreServed(string key, string field)
    {
        // DynamicData/Columns.<key> answers JSON whose items array holds one object per column,
        // each carrying its name.
        var response = await Admin.GetAsync("DynamicData/Columns." + key);
        Assert.Equal(200, (int)response.StatusCode);
        Assert.Contains(JsonNode.Parse(await response.Content.ReadAsStringAsync())["items"].AsArray(), x => (string)x["name"] == field);
    }
}
