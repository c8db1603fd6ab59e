/*
 * Renders printed reports and report pages over HTTP and checks the HTML they return. Printed
 * reports go through Report/Render with a report key and the record id as JSON options. Each test
 * first saves the records the report needs, then looks for their numbers, names and amounts in the
 * page. The dated report pages are posted as forms for a random day, so their lists hold what the
 * test made. The DC report's Excel download is read with EPPlus and its "DC" sheet checked cell by
 * cell.
 */
using System.Text.Json.Nodes;
using OfficeOpenXml;

namespace TellaNex.Tests;

/// <summary>
/// The printed reports, rendered through Report/Render as Serenity's client opens them, and the
/// report pages: daily collection, DC report with its Excel download, lab report, patient card.
/// </summary>
[Collection("app")]
public class ReportTests
{
    private readonly AppFixture app;

    public ReportTests(AppFixture app)
    {
        this.app = app;
        Gateways.EnsureStarted();
    }

    private HttpClient Admin => app.Admin;

    /// <summary>
    /// The options are the JSON {"Id":id}, URL-escaped so it passes as one query value. For
    /// example, id 5 gives opt=%7B%22Id%22%3A5%7D.
    /// </summary>
    private static string Render(string key, long id) =>
        "Report/Render?key=" + key + "&opt=" + Uri.EscapeDataString("{\"Id\":" + id + "}");

    /// <summary>
    /// Creates a patient with a unique name and its own mobile. Properties of the optional doctors
    /// object, such as DoctorCode, are added as extra patient fields.
    /// </summary>
    private async Task<(long Id, string Name)> Patient(object doctors = null)
    {
        var name = AppFixture.Unique("Pat");
        var fields = new JsonObject { ["PatientName"] = name, ["OptPat"] = "Mr", ["Age"] = 40, ["AgeType"] = "Y", ["Sex"] = "M", ["MobileNo"] = HospitalJobs.Mobile() };
        // The object is serialized and parsed to JSON so its properties can be copied by name.
        // Each value is deep-cloned because a JsonNode can belong to only one parent.
        if (doctors != null)
            foreach (var p in JsonNode.Parse(System.Text.Json.JsonSerializer.Serialize(doctors)).AsObject().ToList())
                fields[p.Key] = p.Value?.DeepClone();
        return (await LabJobs.Create(Admin, "Services/LABENTRY/TransHostPatient/", fields), name);
    }

    /// <summary>
    /// Fetches the rendered report and requires the company name, the patient name and every text
    /// in shows.
    /// </summary>
    private async Task<string> Report(string key, long id, string company, string name, params string[] shows)
    {
        var html = await BillJobs.Page(Admin, Render(key, id));
        Assert.Contains(company, html);
        Assert.Contains(name, html);
        foreach (var text in shows)
            Assert.Contains(text, html);
        Assert.DoesNotContain("site-header", html); // a printable page, without the app's layout
        return html;
    }

    [Fact]
    public async Task ReportNeedsSignIn()
    {
        // A client that has not signed in is redirected to the login page instead of getting the
        // report.
        var response = await app.NewClient().GetAsync(Render("OPD.TransHostOpdRegistrationReport", 1));
        Assert.Equal(302, (int)response.StatusCode);
        Assert.StartsWith("/Account/Login", response.Headers.Location.PathAndQuery);
        // A signed-in request for an unknown key gets 404.
        Assert.Equal(404, (int)(await Admin.GetAsync("Report/Render?key=No.Such.Report")).StatusCode);
    }

    [Fact]
    public async Task OpdReportsRenderForSavedRecords()
    {
        // The records and reports run inside BillJobs.WithCurrency, which passes in the company
        // name the reports must show.
        await BillJobs.WithCurrency(app, async company =>
        {
            var (patient, name) = await Patient();
            var doctor = await HospitalJobs.Doctor(Admin);
            var disease = AppFixture.Unique("fever ");
            var svc = "Services/OPD/TransHostOpdRegistration/";
            var id = await LabJobs.Create(Admin, svc, new
            {
                Uhidno = patient, VDate = "2026-02-01", VTime = "10:15", CaseCode = await HospitalJobs.Case(Admin), DoctorCode = doctor,
                RefDoctorCode = doctor, Disease = disease, TotAmount = 300, DiscountAmount = 20, FinalAmount = 280
            });
            var vno = BillJobs.VNo(await LabJobs.Get(Admin, svc, id));
            // The registration report shows its voucher number in bold, the disease and the final
            // amount with the currency symbol.
            await Report("OPD.TransHostOpdRegistrationReport", id, company, name, "Registration No: <b>" + vno + "</b>", disease, BillJobs.Symbol + " 280");

            var charge = await HospitalJobs.Charge(Admin);
            svc = "Services/OPD/TransHostOpdChargesHeader/";
            id = await LabJobs.Create(Admin, svc, new
            {
                Uhid = patient, VDate = "2026-02-01", FinalAmount = 150, DiscountAmount = 0,
                LineItems = new[] { new { ChargeCode = charge, DoctorCode = doctor, Unit = 1, Rate = 150, Amount = 150 } }
            });
            vno = BillJobs.VNo(await LabJobs.Get(Admin, svc, id));
            // The charges report shows the charge and doctor names in their own table cells, which
            // are looked up from their masters.
            await Report("OPD.TransHostOpdChargesHeaderReport", id, company, name, "Bill No: <b>" + vno + "</b>",
                "<td>" + await BillJobs.Name(Admin, "Services/Opdmaster/MasterHostCharge/", charge, "ChargeName") + "</td>",
                "<td>" + await BillJobs.Name(Admin, "Services/LAB/MasterDoctor/", doctor, "DoctorName") + "</td>", BillJobs.Symbol + " 150");
        });
    }

    [Fact]
    public async Task IpdAndRefundReportsRenderForSavedRecords()
    {
        await BillJobs.WithCurrency(app, async company =>
        {
            var (patient, name) = await Patient();
            var doctor = await HospitalJobs.Doctor(Admin);
            var complaint = AppFixture.Unique("cough ");
            var svc = "Services/IPD/TransHostIpdRegistration/";
            // The IPD registration is given its own unique VNo.
            var id = await LabJobs.Create(Admin, svc, new
            {
                Uhidno = patient, VNo = AppFixture.Unique("IP"), VDate = "2026-02-01", VTime = "11:00", RoomCode = await HospitalJobs.Room(Admin), CaseCode = await HospitalJobs.Case(Admin),
                DoctorCode = doctor, RefDoctorCode = doctor, Complaint = complaint, Disease = "fever", Discharge = 0
            });
            var vno = BillJobs.VNo(await LabJobs.Get(Admin, svc, id));
            await Report("IPD.TransHostIPDReport", id, company, name, "IPD No: <b>" + vno + "</b>", complaint);

            var remark = AppFixture.Unique("refund ");
            svc = "Services/Refund/TransHostRefund/";
            id = await LabJobs.Create(Admin, svc, new { VDate = "2026-02-06", Type = "OPD", RegNo = patient, Amount = 120, PaymentMode = 1, Remark = remark });
            vno = BillJobs.VNo(await LabJobs.Get(Admin, svc, id));
            await Report("Refund.TransHostRefundReport", id, company, name, "Refund No: <b>" + vno + "</b>", remark, BillJobs.Symbol + " 120");
        });
    }

    [Fact]
    public async Task PrescriptionReportRendersForASavedRecord()
    {
        // This report runs outside WithCurrency, so the company name is read from the database.
        var (patient, name) = await Patient();
        var doctor = await HospitalJobs.Doctor(Admin);
        var complaint = await LabJobs.Create(Admin, "Services/Prescription/Prescriptioncomplant/", new { PrescriptioncomplantName = "Fever " + name });
        var test = AppFixture.Unique("CBC ");
        var id = await LabJobs.Create(Admin, "Services/Prescription/TransHostPrescription/", new
        {
            Uhid = patient, PDate = "2026-02-01", HistofPresentIllness = "since " + name, DoctorCode = doctor,
            LineItems1 = new[] { new { SrNo = 1, Temp = "99 F", BpLow = "80", BpHigh = "120" } },
            LineItems2 = new[] { new { SrNo = 1, ItemCode = 7, Medicine = "Paracetamol " + name, FreqCode = 1, CategCode = 1, CompositionCode = 1, Dose = 1, Days = 3 } },
            LineItems3 = new[] { complaint.ToString() }, LineItems4 = new[] { (await BillJobs.Test(Admin, test)).ToString() }
        });
        // The vitals print as high/low, so BpHigh 120 and BpLow 80 show as "120/80".
        await Report("Prescription.TransHostPrescription", id, await Company(), name, "since " + name, "<td>Paracetamol " + name + "</td>",
            "Fever " + name, test, "120/80", await BillJobs.Name(Admin, "Services/LAB/MasterDoctor/", doctor, "DoctorName"));
    }

    [Fact]
    public async Task TestResultReportsRenderForASavedRecord()
    {
        var doctor = await HospitalJobs.Doctor(Admin);
        var doctorName = await BillJobs.Name(Admin, "Services/LAB/MasterDoctor/", doctor, "DoctorName");
        // The patient is saved with a referring doctor, whose name the result reports must show.
        var (patient, name) = await Patient(new { DoctorCode = doctor, RefDoctorCode = doctor });
        var testName = AppFixture.Unique("Sugar ");
        var test = await BillJobs.Test(Admin, testName);
        // A lab registration for the one test is the record the result is entered against.
        var lab = await BillJobs.LabRegistration(Admin, patient, doctor, test, "2026-02-01", "7");
        var svc = "Services/TestResult/TestResult/";
        var id = await LabJobs.Create(Admin, svc, new
        {
            VDate = "2026-02-01", LabId = lab,
            LineItems = new[] { new { TestCode = test, TestName = testName, FromValue = 5.5m } },
            LineItems1 = new[] { new { SrNo = 1, TestCode = "W1", WidalTestName = "S. typhi O", WidalTstCol1 = "1:80" } }
        });
        var vno = BillJobs.VNo(await LabJobs.Get(Admin, svc, id));
        var shows = new[] { "Result No: <b>" + vno + "</b>", "<td>" + testName + "</td>", "5.5", "mg/dl", doctorName };
        // The TestResult report also prints the Widal line, with its test name as a header cell
        // and its value beside it.
        await Report("TestResult.TestResult", id, await Company(), name, [.. shows, "<th>S. typhi O</th><td>1:80</td>"]);
        // The doctor's version shows the same result fields but leaves out the Widal line.
        Assert.DoesNotContain("S. typhi O", await Report("Docter.TestResult", id, await Company(), name, shows));

        // a patient and a registration without doctors
        (patient, name) = await Patient();
        // This registration is created directly, with no doctor fields, so the reports must also
        // render for a patient without doctors.
        lab = await LabJobs.Create(Admin, "Services/LABENTRY/TransHostLabRegistration/",
            new { VType = "LR", VNo = "8", VDate = "2026-02-01", VTime = "09:45", Patientid = patient, GrossAmount = 300, TotalAmount = 300, PaymentMode = 1 });
        id = await LabJobs.Create(Admin, svc, new { VDate = "2026-02-01", LabId = lab, LineItems = new[] { new { TestCode = test, TestName = testName, FromValue = 6.5m } } });
        await Report("TestResult.TestResult", id, await Company(), name, "6.5");
        await Report("Docter.TestResult", id, await Company(), name, "6.5");
    }

    /// <summary>
    /// Wraps the synchronous query in a completed task so it can be awaited like the other steps.
    /// </summary>
    private Task<string> Company() => Task.FromResult(app.Sql<string>("SELECT companyname FROM dbo.companies WHERE id = 1"));

    private Task<string> Post(string url, Dictionary<string, string> form) => Post(Admin, url, form);

    private static async Task<string> Post(HttpClient client, string url, Dictionary<string, string> form)
    {
        // Sends the fields form-encoded, as the report page's form posts them.
        var response = await client.PostAsync(url, new FormUrlEncodedContent(form));
        var text = await response.Content.ReadAsStringAsync();
        // Any status other than 200 fails with the URL, the status and the body in the message.
        Assert.True((int)response.StatusCode == 200, url + " answered " + (int)response.StatusCode + ": " + text);
        // The HTML is decoded so assertions can compare plain text with what the page escaped.
        return System.Net.WebUtility.HtmlDecode(text);
    }

    /// <summary>A date of its own for each run, so the dated lists hold what this test made.</summary>
    private static string Day() => new DateTime(2024, 1, 1).AddDays(Random.Shared.Next(0, 700)).ToString("yyyy-MM-dd");

    [Fact]
    public async Task DailyCollectionListsTheDaysDocuments()
    {
        var day = Day();
        var (patient, name) = await Patient();
        var doctor = await HospitalJobs.Doctor(Admin);
        // A random four-digit voucher number, so the row can be found by it.
        var labVNo = Random.Shared.Next(1000, 9999).ToString();
        await BillJobs.LabRegistration(Admin, patient, doctor, await BillJobs.Test(Admin, AppFixture.Unique("T")), day, labVNo);
        var opd = await LabJobs.Create(Admin, "Services/OPD/TransHostOpdRegistration/", new
        {
            Uhidno = patient, VDate = day, VTime = "10:15", CaseCode = await HospitalJobs.Case(Admin), DoctorCode = doctor,
            RefDoctorCode = doctor, TotAmount = 300, DiscountAmount = 20, FinalAmount = 280
        });
        var charges = await LabJobs.Create(Admin, "Services/OPD/TransHostOpdChargesHeader/", new
        {
            Uhid = patient, VDate = day, FinalAmount = 150,
            LineItems = new[] { new { ChargeCode = await HospitalJobs.Charge(Admin), Unit = 1, Rate = 150, Amount = 150 } }
        });
        var refund = await LabJobs.Create(Admin, "Services/Refund/TransHostRefund/", new { VDate = day, Type = "OPD", RegNo = patient, Amount = 120, PaymentMode = 1 });

        // A plain GET shows the form without any result sections.
        Assert.DoesNotContain("<h3>", await BillJobs.Page(Admin, "Reports/DailyColectionReport"));
        var html = await Post("Reports/DailyColectionReport", new() { ["StartDate"] = day, ["EndDate"] = day });
        // The page prints dates as dd-MM-yyyy. For example, a stored day 2024-03-05 becomes
        // 05-03-2024.
        var date = "<td>" + DateTime.Parse(day).ToString("dd-MM-yyyy") + "</td>";
        // Each of the four documents must appear as a row that starts with its voucher number
        // followed by the day.
        Assert.Contains("<tr><td>" + labVNo + "</td>" + date, html);
        Assert.Contains("<tr><td>" + BillJobs.VNo(await LabJobs.Get(Admin, "Services/OPD/TransHostOpdRegistration/", opd)) + "</td>" + date, html);
        Assert.Contains("<tr><td>" + BillJobs.VNo(await LabJobs.Get(Admin, "Services/OPD/TransHostOpdChargesHeader/", charges)) + "</td>" + date, html);
        Assert.Contains("<tr><td>" + BillJobs.VNo(await LabJobs.Get(Admin, "Services/Refund/TransHostRefund/", refund)) + "</td>" + date, html);
        // Splitting on the name gives one more piece than the number of times it appears, so 4
        // means the name appears once per document: lab, OPD, charges and refund.
        Assert.Equal(4, html.Split(name).Length - 1);
        Assert.Contains("<td>admin</td>", html);
        Assert.Contains("Net: <b>", html);
    }

    [Fact]
    public async Task DcReportForADoctorAndDatesWithItsExcel()
    {
        var day = Day();
        var unique = AppFixture.Unique("Sub");
        // A fresh sub division, with its own department, so the report can be filtered to it.
        var subDivision = await LabJobs.Create(Admin, "Services/LAB/MasterSubDivision/", new
        {
            SubDivisionName = unique, ReportStyle = "A", VTypeCode = 1,
            DepartmentCode = await LabJobs.Create(Admin, "Services/LAB/MasterDepartment/", new { DepartmentName = "dept " + unique })
        });
        var doctor = await HospitalJobs.Doctor(Admin);
        var doctorName = await BillJobs.Name(Admin, "Services/LAB/MasterDoctor/", doctor, "DoctorName");
        var (patient, name) = await Patient();
        var test = AppFixture.Unique("Lipid ");
        var vno = Random.Shared.Next(1000, 9999).ToString();
        // The lab registration is saved under that sub division for the random day.
        await BillJobs.LabRegistration(Admin, patient, doctor, await BillJobs.Test(Admin, test), day, vno, subDivision);

        // The GET form offers the new sub division as an option.
        Assert.Contains("<option>" + unique + "</option>", await BillJobs.Page(Admin, "Reports/DcReport"));
        var html = await Post("Reports/DcReport", new() { ["StartDate"] = day, ["EndDate"] = day, ["SubDivisionName"] = unique, ["Persent"] = "30" });
        Assert.Contains("<h3>" + doctorName + "</h3>", html);
        // DC = (gross 300 + balance 80) * 30 / 100 - discount 20
        Assert.Contains("<tr><td>" + vno + "</td>", html);
        Assert.Contains("<td>" + test + "</td><td>" + doctorName + "</td>", html);
        // The expected DC figure printed with two decimals.
        Assert.Contains("<td>94.00</td>", html);
        Assert.Contains(name, html);
        // The page links to the Excel export for the same dates.
        Assert.Contains("ExportToExcel?StartDate=" + day + "&EndDate=" + day, html);
        // An empty sub division name still lists the registration.
        html = await Post("Reports/DcReport", new() { ["StartDate"] = day, ["EndDate"] = day, ["SubDivisionName"] = "", ["Persent"] = "30" });
        Assert.Contains("<tr><td>" + vno + "</td>", html);

        var excel = await Admin.GetAsync("Reports/ExportToExcel?StartDate=" + day + "&EndDate=" + day);
        Assert.Equal(200, (int)excel.StatusCode);
        // The file name is "DCList-", then 17 digits, then ".xlsx". The quotes around the header
        // value are trimmed first.
        Assert.Matches(@"^DCList-\d{17}\.xlsx$", excel.Content.Headers.ContentDisposition.FileName.Trim('"'));
        using var package = new ExcelPackage(new MemoryStream(await excel.Content.ReadAsByteArrayAsync()));
        var sheet = package.Workbook.Worksheets["DC"];
        // The first row holds the eight column headers in this order.
        Assert.Equal(new[] { "DoctorName", "Date", "PatientName", "TestName", "GrossAmount", "Discount", "DC", "Remarks" },
            Enumerable.Range(1, 8).Select(c => sheet.Cells[1, c].Text));
        // Data starts in row 2. Exactly one row must carry this patient's name in column 3.
        var row = Enumerable.Range(2, sheet.Dimension.End.Row - 1).Single(r => sheet.Cells[r, 3].Text == name);
        Assert.Equal(doctorName, sheet.Cells[row, 1].Text);
        // Dates in the sheet read as "dd MMM yy" with invariant month names.
        Assert.Equal(DateTime.Parse(day).ToString("dd MMM yy", System.Globalization.CultureInfo.InvariantCulture), sheet.Cells[row, 2].Text);
        Assert.Equal(test, sheet.Cells[row, 4].Text);
        Assert.Equal(300m, decimal.Parse(sheet.Cells[row, 5].Text, System.Globalization.CultureInfo.InvariantCulture));
        // The amounts are parsed with the invariant culture, so "94.00" compares equal to 94.
        Assert.Equal(94m, decimal.Parse(sheet.Cells[row, 7].Text, System.Globalization.CultureInfo.InvariantCulture));
    }

    [Fact]
    public async Task LabReportListsRegistrationsWithTheirTests()
    {
        var day = Day();
        var (patient, name) = await Patient();
        var test = AppFixture.Unique("Thyroid ");
        var vno = Random.Shared.Next(1000, 9999).ToString();
        await BillJobs.LabRegistration(Admin, patient, await HospitalJobs.Doctor(Admin), await BillJobs.Test(Admin, test), day, vno);

        var html = await Post("Reports/LabReport", new() { ["StartDate"] = day, ["EndDate"] = day });
        // Each registration starts with a header row holding its voucher number and the day as
        // dd-MM-yyyy.
        Assert.Contains("<tr><th>" + vno + "</th><th>" + DateTime.Parse(day).ToString("dd-MM-yyyy") + "</th>", html);
        Assert.Contains(name, html);
        // The test's row shows its name followed by its amount.
        Assert.Contains("<td>" + test + "</td><td>300", html);
        // When only the next day is posted as StartDate, this patient does not appear.
        Assert.DoesNotContain(name, await Post("Reports/LabReport", new() { ["StartDate"] = DateTime.Parse(day).AddDays(1).ToString("yyyy-MM-dd") }));
    }

    [Fact]
    public async Task PatientCardShowsThePatient()
    {
        var (patient, name) = await Patient();
        // The patient's Uhid comes from Retrieve and is distinct from the row id passed in the
        // page URL.
        var uhid = (await LabJobs.Get(Admin, "Services/LABENTRY/TransHostPatient/", patient))["Uhid"].ToString();
        // Both patient card pages must show the bold Uhid, the title with the name, and the
        // company name.
        foreach (var page in new[] { "LABENTRY/PatientReport", "LABENTRY/PatientReport1" })
        {
            var html = await BillJobs.Page(Admin, page + "?Id=" + patient);
            Assert.Contains("<b>" + uhid + "</b>", html);
            Assert.Contains("Mr " + name, html);
            Assert.Contains(await Company(), html);
        }
        // Without sign-in the card page redirects with 302.
        Assert.Equal(302, (int)(await app.NewClient().GetAsync("LABENTRY/PatientReport?Id=" + patient)).StatusCode);
    }
}
