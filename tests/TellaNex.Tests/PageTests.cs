/*
 * Requests MVC pages and DynamicData endpoints and checks the HTML or JSON they return. A client
 * with no sign-in is redirected to login. Each module page's script constructs its grid or dialog.
 * Column and form metadata list the expected fields and attributes.
 */
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

[Collection("app")]
public class PageTests(AppFixture app)
{
    [Fact]
    public async Task PageWithoutSignInGoesToSignIn()
    {
        // A fresh client has no sign-in cookie.
        var response = await app.NewClient().GetAsync("Common/OptSex");
        Assert.Equal(302, (int)response.StatusCode);
        // ReturnUrl carries the requested path, URL-encoded, so login can return to it.
        Assert.Equal("/Account/Login?ReturnUrl=%2FCommon%2FOptSex", response.Headers.Location.PathAndQuery);

        // Another fresh client opens the login page itself without sign-in, and its markup names
        // the login panel class.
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
        // The page starts the grid in the #GridDiv element and loads the bundled script.
        Assert.Contains("new TellaNex.Common.OptSexGrid($('#GridDiv'), {}).init()", html);
        Assert.Contains("<title>Opt Sex</title>", html);
        Assert.Contains("tellanex.js", html);
    }

    /// <summary>
    /// Each pair is a page route and the script class its view must construct; OpeningBalance
    /// builds a dialog, the rest build grids.
    /// </summary>
    [Theory]
    [InlineData("ClintList/ClintList", "TellaNex.ClintList.ClintListGrid")]
    [InlineData("Message/Message", "TellaNex.Message.MessageGrid")]
    [InlineData("LAB/DrSpecialisation", "TellaNex.LAB.DrSpecialisationGrid")]
    [InlineData("LAB/MasterDepartment", "TellaNex.LAB.MasterDepartmentGrid")]
    [InlineData("LAB/MasterDoctor", "TellaNex.LAB.MasterDoctorGrid")]
    [InlineData("LAB/MasterHostCategory", "TellaNex.LAB.MasterHostCategoryGrid")]
    [InlineData("LAB/MasterSubDivision", "TellaNex.LAB.MasterSubDivisionGrid")]
    [InlineData("LAB/MasterHostTest", "TellaNex.LAB.MasterHostTestGrid")]
    [InlineData("LAB/MasterHostTestSub", "TellaNex.LAB.MasterHostTestSubGrid")]
    [InlineData("LAB/MasterHostWidalTest", "TellaNex.LAB.MasterHostWidalTestGrid")]
    [InlineData("LABENTRY/TransHostPatient", "TellaNex.LABENTRY.TransHostPatientGrid")]
    [InlineData("LABENTRY/TransHostLabRegistration", "TellaNex.LABENTRY.TransHostLabRegistrationGrid")]
    [InlineData("LABENTRY/TransHostLabRegistrationDetail", "TellaNex.LABENTRY.TransHostLabRegistrationDetailGrid")]
    [InlineData("Opdmaster/MasterCase", "TellaNex.Opdmaster.MasterCaseGrid")]
    [InlineData("Opdmaster/MasterHostCharge", "TellaNex.Opdmaster.MasterHostChargeGrid")]
    [InlineData("Opdmaster/MasterHostChargeGroup", "TellaNex.Opdmaster.MasterHostChargeGroupGrid")]
    [InlineData("Ipdmaster/MasterHostNursingStation", "TellaNex.Ipdmaster.MasterHostNursingStationGrid")]
    [InlineData("Ipdmaster/MasterHostRoomCategory", "TellaNex.Ipdmaster.MasterHostRoomCategoryGrid")]
    [InlineData("Ipdmaster/MasterHostRoom", "TellaNex.Ipdmaster.MasterHostRoomGrid")]
    [InlineData("MedicalMaster/MasterMedCategory", "TellaNex.MedicalMaster.MasterMedCategoryGrid")]
    [InlineData("MedicalMaster/MasterMedCompany", "TellaNex.MedicalMaster.MasterMedCompanyGrid")]
    [InlineData("MedicalMaster/MasterMedComposition", "TellaNex.MedicalMaster.MasterMedCompositionGrid")]
    [InlineData("MedicalMaster/MasterMedGroup", "TellaNex.MedicalMaster.MasterMedGroupGrid")]
    [InlineData("MedicalMaster/MasterMedItem", "TellaNex.MedicalMaster.MasterMedItemGrid")]
    [InlineData("Accounts/CashAdjustment", "TellaNex.Accounts.CashAdjustmentGrid")]
    [InlineData("Accounts/ContraVoucher", "TellaNex.Accounts.ContraVoucherGrid")]
    [InlineData("Accounts/CreditVoucher", "TellaNex.Accounts.CreditVoucherGrid")]
    [InlineData("Accounts/CustomerReceive", "TellaNex.Accounts.CustomerReceiveGrid")]
    [InlineData("Accounts/DebitVoucher", "TellaNex.Accounts.DebitVoucherGrid")]
    [InlineData("Accounts/JournalVoucher", "TellaNex.Accounts.JournalVoucherGrid")]
    [InlineData("Accounts/SupplierPayment", "TellaNex.Accounts.SupplierPaymentGrid")]
    [InlineData("Accounts/OpeningBalance", "TellaNex.Accounts.OpeningBalanceDialog")]
    [InlineData("IPD/TransHostIpdRegistration", "TellaNex.IPD.TransHostIpdRegistrationGrid")]
    [InlineData("IPD/TransHostBillingChargeEntry", "TellaNex.IPD.TransHostBillingChargeEntryGrid")]
    [InlineData("IPD/TransHostBillingChargeDetail", "TellaNex.IPD.TransHostBillingChargeDetailGrid")]
    [InlineData("IPD/TransHostRoomChange", "TellaNex.IPD.TransHostRoomChangeGrid")]
    [InlineData("IPD/TransHostRoomChangeDetal", "TellaNex.IPD.TransHostRoomChangeDetalGrid")]
    [InlineData("Refund/TransHostRefund", "TellaNex.Refund.TransHostRefundGrid")]
    [InlineData("Prescription/TransHostPrescription", "TellaNex.Prescription.TransHostPrescriptionGrid")]
    [InlineData("Prescription/PrescriptionVitels", "TellaNex.Prescription.PrescriptionVitelsGrid")]
    [InlineData("Prescription/PrescriptionMedAdvice", "TellaNex.Prescription.PrescriptionMedAdviceGrid")]
    [InlineData("Prescription/Prescriptioncomplant", "TellaNex.Prescription.PrescriptioncomplantGrid")]
    [InlineData("Prescription/PrescriptioncomplantE1", "TellaNex.Prescription.PrescriptioncomplantE1Grid")]
    [InlineData("Prescription/PrescriptionDignisis", "TellaNex.Prescription.PrescriptionDignisisGrid")]
    [InlineData("Prescription/PrescriptionExamination", "TellaNex.Prescription.PrescriptionExaminationGrid")]
    [InlineData("Prescription/PrescriptionExaminationE1", "TellaNex.Prescription.PrescriptionExaminationE1Grid")]
    [InlineData("Prescription/PrescriptionFamilyHistory", "TellaNex.Prescription.PrescriptionFamilyHistoryGrid")]
    [InlineData("Prescription/PrescriptionFamilyHistoryE1", "TellaNex.Prescription.PrescriptionFamilyHistoryE1Grid")]
    [InlineData("Prescription/PrescriptionFrequency", "TellaNex.Prescription.PrescriptionFrequencyGrid")]
    [InlineData("TestResult/TestResult", "TellaNex.TestResult.TestResultGrid")]
    [InlineData("TestResult/TestResultDetail", "TellaNex.TestResult.TestResultDetailGrid")]
    [InlineData("TestResult/TransHostTestResultWidalTestDetail", "TellaNex.TestResult.TransHostTestResultWidalTestDetailGrid")]
    [InlineData("Docter/TestResult", "TellaNex.Docter.TestResultGrid")]
    public async Task ModulePageReturnsItsView(string url, string globalName)
    {
        var response = await app.Admin.GetAsync(url);
        Assert.Equal(200, (int)response.StatusCode);
        // Matching "new " plus the name and "(" shows the class is constructed, whatever its
        // arguments.
        Assert.Contains("new " + globalName + "(", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task FormAndColumnsDescribeTheirClasses()
    {
        // OptSex's columns come in this order, and the first opens the edit dialog.
        var columns = JsonNode.Parse(await app.Admin.GetStringAsync("DynamicData/Columns.Common.OptSex"))["items"].AsArray();
        Assert.Equal(new[] { "FieldOPtion", "FieldValue", "IsActive" }, columns.Select(c => (string)c["name"]));
        Assert.True((bool)columns[0]["editLink"]);

        // The payment mode form requires Name, capped at 50, and edits AcLedCode with a lookup
        // keyed "Accounts.Accounts".
        var form = JsonNode.Parse(await app.Admin.GetStringAsync("DynamicData/Form.Common.MasterHostPamentmode"))["items"].AsArray();
        Assert.Equal(new[] { "Name", "AcLedCode" }, form.Select(c => (string)c["name"]));
        Assert.True((bool)form[0]["required"]);
        Assert.Equal(50, (int)form[0]["maxLength"]);
        Assert.Equal("Lookup", (string)form[1]["editorType"]);
        Assert.Equal("Accounts.Accounts", (string)form[1]["editorParams"]["lookupKey"]);

        // the option code is the key the database doesn't number: the form requires it
        var optForm = JsonNode.Parse(await app.Admin.GetStringAsync("DynamicData/Form.Common.OptSex"))["items"].AsArray();
        // The first field of the OptSex form must be marked required.
        Assert.True((bool)optForm[0]["required"]);
    }
}
