/*
 * Describes the test result entry form: header fields in quarter-width cells, then two grids that
 * edit the lists of TestResultDetailRow and TransHostTestResultWidalTestDetailRow lines. For new
 * records VDate defaults to the current date and SubDivisionCode to 1. The hidden fields travel
 * with the record without being shown.
 */
using System.ComponentModel;

namespace TellaNex.TestResult.Forms;

[FormScript("TestResult.TestResult"), BasedOnRow(typeof(TestResultRow), CheckNames = true)]
public class TestResultForm
{
    [QuarterWidth]
    public string VType { get; set; }
    [QuarterWidth]
    public string VNo { get; set; }
    [QuarterWidth, DateEditor, DefaultValue("now")]
    public DateTime VDate { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm"), DefaultValue(1)]
    public long SubDivisionCode { get; set; }
    [QuarterWidth]
    public long LabId { get; set; }
    [QuarterWidth]
    public int Labestatuscode { get; set; }
    [TestResultDetailEditor]
    public List<TestResultDetailRow> LineItems { get; set; }
    [TransHostTestResultWidalTestDetailEditor]
    public List<TransHostTestResultWidalTestDetailRow> LineItems1 { get; set; }
    [Hidden]
    public string FilePath { get; set; }
    [Hidden]
    public string Labestatus { get; set; }
    [Hidden]
    public string ProvPrnt { get; set; }

}
