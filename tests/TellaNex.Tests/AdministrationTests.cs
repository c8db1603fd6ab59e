/*
 * Checks the Administration module over HTTP as the fixture's admin. It covers the soft-delete
 * lifecycle of several entities and a company's default currency, including a company without one
 * and an id that does not exist. It also covers a financial period's create, partial update, list
 * and Excel export, the latter read back with EPPlus. Voucher series numbering is exercised by
 * running the save handlers' SQL against rows made through the services. A reflection check
 * requires every form or columns class whose BasedOnRow sets CheckNames to name only its row's
 * fields, and a theory checks that form and columns scripts are served.
 */
using System.Reflection;
using System.Text.Json.Nodes;
using OfficeOpenXml;
using Serenity.ComponentModel;
using Serenity.Data;

namespace TellaNex.Tests;

/// <summary>
/// Shares the "app" collection fixture with the other classes in that collection, and runs one
/// after another with them.
/// </summary>
[Collection("app")]
public class AdministrationTests(AppFixture app)
{
    private HttpClient Admin => app.Admin;

    /// <summary>
    /// The third value is handed to the helper's audited argument; Companies is the only case that
    /// passes false.
    /// </summary>
    [Theory]
    [InlineData("Cities", "Name", true)]
    [InlineData("Countries", "Name", true)]
    [InlineData("Currencies", "CurrencyName", true)]
    [InlineData("Companies", "CompanyName", false)]
    public async Task RecordIsMaintainedDeletedAndRestored(string entity, string field, bool audited)
    {
        await ServiceChecks.SoftDeleteLifecycle(Admin, "Services/Administration/" + entity + "/", field, audited: audited);
    }

    [Fact]
    public async Task DefaultCurrencyIsTheCompanysCurrency()
    {
        // Create answers the new EntityId. The ₹ symbol is non-ASCII, so the checks below also
        // show it comes back intact.
        var currency = (long)(await Admin.Ok("Services/Administration/Currencies/Create",
            new { Entity = new { CurrencyName = AppFixture.Unique("Rupee"), CurrencySymbol = "₹" } }))["EntityId"];
        var company = (long)(await Admin.Ok("Services/Administration/Companies/Create",
            new { Entity = new { CompanyName = AppFixture.Unique("Co"), CurrencyId = currency } }))["EntityId"];

        // GetDefaultCurrency takes a CompanyId rather than an EntityId, and answers the company's
        // currency id and symbol. Retrieve then shows the same symbol through
        // CurrencyCurrencySymbol.
        var answer = await Admin.Ok("Services/Administration/Companies/GetDefaultCurrency", new { CompanyId = company });
        Assert.Equal(currency, (long)answer["CurrencyId"]);
        Assert.Equal("₹", (string)answer["CurrencySymbol"]);
        Assert.Equal("₹", (string)(await Admin.Ok("Services/Administration/Companies/Retrieve",
            new { EntityId = company }))["Entity"]["CurrencyCurrencySymbol"]);

        // A company created without CurrencyId still gets an answer through Ok, with CurrencyId
        // null.
        var bare = (long)(await Admin.Ok("Services/Administration/Companies/Create",
            new { Entity = new { CompanyName = AppFixture.Unique("Co") } }))["EntityId"];
        Assert.Null((await Admin.Ok("Services/Administration/Companies/GetDefaultCurrency", new { CompanyId = bare }))["CurrencyId"]);

        // Call is destructured into status and body, which lets a failed request be checked. A
        // company id of -5 must give 400 with Error.Code EntityNotFound.
        var (status, body) = await Admin.Call("Services/Administration/Companies/GetDefaultCurrency", new { CompanyId = -5 });
        Assert.Equal(400, status);
        Assert.Equal("EntityNotFound", (string)body["Error"]["Code"]);
    }

    [Fact]
    public async Task FinancialPeriodIsMaintainedAndExported()
    {
        var svc = "Services/Administration/FinancialPeriod/";
        var code = AppFixture.Unique("VR");
        // The period is created open (Closed 0) with a VrTypeOpened from Unique, and the List and
        // Excel calls below filter by that value.
        var id = (long)(await Admin.Ok(svc + "Create", new { Entity = new { CompCode = 1, StartDate = "2026-04-01",
            EndDate = "2027-03-31", Closed = 0, VrTypeOpened = code } }))["EntityId"];
        // The update sends only Closed. The retrieve after it shows Closed 1 and EndDate still
        // 2027-03-31, so fields left out of an update keep their values.
        await Admin.Ok(svc + "Update", new { EntityId = id, Entity = new { Closed = 1 } });
        var row = (await Admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"];
        Assert.Equal(1, (int)row["Closed"]);
        Assert.StartsWith("2027-03-31", (string)row["EndDate"]);
        // ContainsText with the code from Unique is expected to match this period alone, giving a
        // TotalCount of exactly 1.
        Assert.Equal(1, (int)(await Admin.Ok(svc + "List", new { ContainsText = code }))["TotalCount"]);

        // ListExcel takes the list request as JSON in the query string, escaped, and answers a
        // file rather than JSON.
        var excel = await Admin.GetAsync(svc + "ListExcel?request=" + Uri.EscapeDataString("{\"ContainsText\":\"" + code + "\"}"));
        Assert.Equal(200, (int)excel.StatusCode);
        // Content-Disposition may quote the file name, so the quotes are trimmed before the prefix
        // check.
        Assert.StartsWith("FinancialPeriodList_", excel.Content.Headers.ContentDisposition.FileName.Trim('"'));
        using (var package = new ExcelPackage(new MemoryStream(await excel.Content.ReadAsByteArrayAsync())))
        {
            var sheet = package.Workbook.Worksheets.First();
            // Row 1 holds the headers and row 2 the single matching period. In column 6, the
            // header is the property name VrTypeOpened and the cell holds the code.
            Assert.Equal("VrTypeOpened", sheet.Cells[1, 6].Text);
            Assert.Equal(code, sheet.Cells[2, 6].Text);
        }

        // After Delete the same filter counts 0, so a deleted period no longer shows in the list.
        await Admin.Ok(svc + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await Admin.Ok(svc + "List", new { ContainsText = code }))["TotalCount"]);
    }

    /// <summary>
    /// The series the save handlers number from: they find the type code by VType, read the series
    /// and its last number StartSrlNo by type code, and write the new number back by series, with
    /// the SQL below (src/Refund/TransHostRefundSaveHandler.cs and the OPD/IPD save handlers).
    /// </summary>
    [Fact]
    public async Task VoucherSeriesIsNumberedFromSystemVoucherPrefix()
    {
        // Five upper-case characters from Unique form the VType. The type code and the series are
        // that value with C and S in front, so the lookups below by any of them find the rows made
        // here.
        var vtype = AppFixture.Unique("")[..5].ToUpperInvariant();
        var typeSvc = "Services/Administration/SystemVoucherType/";
        var typeId = (long)(await Admin.Ok(typeSvc + "Create", new { Entity = new { VTypeCode = "C" + vtype, VType = vtype,
            VTypeDescription = "Test vouchers", VTypeShortName = vtype } }))["EntityId"];
        // The numbering method is set by a separate Update, then read back as AUTO.
        await Admin.Ok(typeSvc + "Update", new { EntityId = typeId, Entity = new { VTypeNumberingMethod = "AUTO" } });
        Assert.Equal("AUTO", (string)(await Admin.Ok(typeSvc + "Retrieve", new { EntityId = typeId }))["Entity"]["VTypeNumberingMethod"]);
        Assert.Equal(1, (int)(await Admin.Ok(typeSvc + "List", new { ContainsText = vtype }))["TotalCount"]);
        // The SystemVoucherType lookup must list the new type as active, with IsActive 1.
        var lookup = await Admin.Lookup("Administration.SystemVoucherType");
        Assert.Contains(lookup["Items"].AsArray(), x => (long)x["Id"] == typeId && (int)x["IsActive"] == 1);

        var prefixSvc = "Services/Administration/SystemVoucherPrefix/";
        // The prefix row starts at 40 and is updated to 41, which is the last number the handler
        // SQL below reads.
        var prefixId = (long)(await Admin.Ok(prefixSvc + "Create", new { Entity = new { VTypeCode = "C" + vtype,
            VoucherSeries = "S" + vtype, VType = vtype, VPrefix = "P", StartSrlNo = 40 } }))["EntityId"];
        await Admin.Ok(prefixSvc + "Update", new { EntityId = prefixId, Entity = new { StartSrlNo = 41 } });

        // These reads run as the save handlers do: the VType gives the type code, and the type
        // code gives the last number, 41.
        var typeCode = app.Sql<string>("SELECT VTypeCode As tCode FROM dbo.SystemVoucherType WHERE VType='" + vtype + "'");
        var last = app.Sql<int>("SELECT StartSrlNo As tCode FROM dbo.SystemVoucherPrefix WHERE VTypeCode = @p", new { p = typeCode });
        // The new number is written back by series and passed as a string: 41 + 1 gives "42", and
        // the Retrieve below must show it as the integer 42.
        app.Sql<object>("UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@StartSrlNo WHERE [VoucherSeries]=@VoucherSeries",
            new { StartSrlNo = (last + 1).ToString(), VoucherSeries = "S" + vtype });
        Assert.Equal(42, (int)(await Admin.Ok(prefixSvc + "Retrieve", new { EntityId = prefixId }))["Entity"]["StartSrlNo"]);
        Assert.Equal(1, (int)(await Admin.Ok(prefixSvc + "List", new { ContainsText = "C" + vtype }))["TotalCount"]);

        // The prefix is deleted before its type; afterwards a List of types by the vtype counts 0.
        await Admin.Ok(prefixSvc + "Delete", new { EntityId = prefixId });
        await Admin.Ok(typeSvc + "Delete", new { EntityId = typeId });
        Assert.Equal(0, (int)(await Admin.Ok(typeSvc + "List", new { ContainsText = vtype }))["TotalCount"]);
    }

    /// <summary>Serenity refuses to start when a form or columns class names a field its row lacks.</summary>
    [Fact]
    public void FormsAndColumnsNameTheirRowsFields()
    {
        // Only classes whose BasedOnRow sets CheckNames are checked, and each of their properties
        // must match a field of that row type by name.
        var checkedTypes = typeof(Program).Assembly.GetTypes()
            .Select(t => (Type: t, Attr: t.GetCustomAttribute<BasedOnRowAttribute>()))
            .Where(x => x.Attr?.CheckNames == true).ToList();
        // More than 40 such classes must turn up, so the loop cannot pass by checking none.
        Assert.True(checkedTypes.Count > 40);
        foreach (var (type, attr) in checkedTypes)
            foreach (var prop in type.GetProperties())
                Assert.True(RowExtensions.FieldsOf(attr.RowType).FindField(prop.Name) is not null, type.Name + "." + prop.Name);
    }

    /// <summary>
    /// Each key is a form or columns script name under DynamicData, paired with a property its
    /// items must include. Language and Role are checked both as a form and as columns.
    /// </summary>
    [Theory]
    [InlineData("Form.Administration.Countries", "Name")]
    [InlineData("Form.Administration.Currencies", "CurrencySymbol")]
    [InlineData("Form.Administration.FinancialPeriod", "VrTypeOpened")]
    [InlineData("Form.Administration.Language", "LanguageName")]
    [InlineData("Columns.Administration.Language", "LanguageId")]
    [InlineData("Form.Administration.NavigationList", "ParentId")]
    [InlineData("Form.Administration.Regions", "Name")]
    [InlineData("Form.Administration.Role", "RoleName")]
    [InlineData("Columns.Administration.Role", "RoleId")]
    [InlineData("Form.Administration.Shippers", "Phone")]
    [InlineData("Form.Administration.States", "CountryId")]
    [InlineData("Form.Administration.SystemVoucherPrefix", "StartSrlNo")]
    [InlineData("Form.Administration.SystemVoucherType", "Stk")]
    [InlineData("Form.Administration.Territories", "RegionId")]
    [InlineData("Form.Administration.User", "PasswordConfirm")]
    [InlineData("Form.Administration.Warehouses", "CityId")]
    [InlineData("Form.Banks.Banks", "SignaturePicture")]
    public async Task FormIsServed(string key, string field)
    {
        var response = await Admin.GetAsync("DynamicData/" + key);
        Assert.Equal(200, (int)response.StatusCode);
        // The answer's items array holds one object per property, and the field is matched by its
        // name.
        var items = JsonNode.Parse(await response.Content.ReadAsStringAsync())["items"].AsArray();
        Assert.Contains(items, x => (string)x["name"] == field);
    }
}
