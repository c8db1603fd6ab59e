/*
 * Lays out the editor for one Widal test detail line, with names checked against
 * TransHostTestResultWidalTestDetailRow. Trid, SrNo, MTstSrNo and WidalTstCol6 are hidden but
 * still kept in the form, so their values round-trip on save.
 */
namespace TellaNex.TestResult.Forms;

[FormScript("TestResult.TransHostTestResultWidalTestDetail"), BasedOnRow(typeof(TransHostTestResultWidalTestDetailRow), CheckNames = true)]
public class TransHostTestResultWidalTestDetailForm
{
    [Hidden]
    public long Trid { get; set; }
    [Hidden]
    public int SrNo { get; set; }
    [HalfWidth]
    public string TestCode { get; set; }
    [HalfWidth]
    public string WidalTestName { get; set; }
    [HalfWidth]
    public string WidalTstCol1 { get; set; }
    [HalfWidth]
    public string WidalTstCol2 { get; set; }
    [HalfWidth]
    public string WidalTstCol3 { get; set; }
    [HalfWidth]
    public string WidalTstCol4 { get; set; }
    [HalfWidth]
    public string WidalTstCol5 { get; set; }
    [Hidden]
    public int MTstSrNo { get; set; }
    [Hidden]
    public string WidalTstCol6 { get; set; }

}
