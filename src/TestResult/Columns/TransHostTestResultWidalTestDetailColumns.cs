/*
 * Lists which fields of TransHostTestResultWidalTestDetailRow the grid shows, in this order, under
 * the columns script TestResult.TransHostTestResultWidalTestDetail; with CheckNames, each property
 * name here must match a field of that row.
 */
namespace TellaNex.TestResult.Columns;

/// <summary>
/// Grid and Excel columns of the Widal lines of the test results.
/// </summary>
[ColumnsScript("TestResult.TransHostTestResultWidalTestDetail")]
[BasedOnRow(typeof(TransHostTestResultWidalTestDetailRow), CheckNames = true)]
public class TransHostTestResultWidalTestDetailColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    public long Trid { get; set; }
    public int SrNo { get; set; }
    /// <summary>
    /// TestCode and WidalTestName, like Id, open the line's editor when clicked.
    /// </summary>
    [EditLink]
    public string TestCode { get; set; }
    [EditLink]
    public string WidalTestName { get; set; }
    public string WidalTstCol1 { get; set; }
    public string WidalTstCol2 { get; set; }
    public string WidalTstCol3 { get; set; }
    public string WidalTstCol4 { get; set; }
    public string WidalTstCol5 { get; set; }
    public string WidalTstCol6 { get; set; }
    public int MTstSrNo { get; set; }
}
