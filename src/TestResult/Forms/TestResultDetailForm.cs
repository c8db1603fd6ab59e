/*
 * Lays out the dialog for one test result detail row, with names checked against
 * TestResultDetailRow. Hidden fields are not shown but still carry their values through a save.
 * TestCode and TestOption are marked not updatable, so they keep the values they had when the
 * record was created.
 */
namespace TellaNex.TestResult.Forms;

[FormScript("TestResult.TestResultDetail"), BasedOnRow(typeof(TestResultDetailRow), CheckNames = true)]
public class TestResultDetailForm
{
    [Hidden]
    public long Trid { get; set; }
    [Hidden]
    public long SrNo { get; set; }
    [HalfWidth, Hidden, Updatable(false)]
    public long TestCode { get; set; }
    [HalfWidth, Hidden, Updatable(false)]
    public long TestOption { get; set; }
    [HalfWidth, FormCssClass("line-break-sm")]
    public string Type { get; set; }
    [QuarterWidth]
    public decimal FromValue { get; set; }
    [QuarterWidth]
    public string PosNeg { get; set; }
    [QuarterWidth]
    public string RctvNonRctv { get; set; }
    [HalfWidth]
    public string Remarks { get; set; }
    [HalfWidth]
    public string FinalRemarks { get; set; }

    [Hidden]
    public long PanelCode { get; set; }
    [Hidden]
    public int PrintSrNo { get; set; }


}
