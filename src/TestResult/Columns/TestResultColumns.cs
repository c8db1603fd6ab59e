namespace TellaNex.TestResult.Columns;

/// <summary>
/// Grid and Excel columns of the test results, with the patient read through the registration.
/// </summary>
[ColumnsScript("TestResult.TestResult")]
[BasedOnRow(typeof(TestResultRow), CheckNames = true)]
public class TestResultColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string VType { get; set; }
    [EditLink]
    public string VNo { get; set; }
    public DateTime VDate { get; set; }
    public string SubDivisionName { get; set; }
    public long LabId { get; set; }
    public string PatientName { get; set; }
    public string MobileNo { get; set; }
    public int Labestatuscode { get; set; }
    public string FilePath { get; set; }
}
