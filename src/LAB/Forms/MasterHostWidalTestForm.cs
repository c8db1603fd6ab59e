/*
 * Lays out one Widal test row: a hidden TestCode, then SrNo, the test name and six columns from
 * WidalTstCol1 to WidalTstCol6. Every visible field is half width, so they pair up two to a row.
 */
using Serenity.ComponentModel;

namespace TellaNex.LAB.Forms;

[FormScript("LAB.MasterHostWidalTest")]
[BasedOnRow(typeof(TellaNex.LAB.Entities.MasterHostWidalTestRow), CheckNames = true)]
public class MasterHostWidalTestForm
{
    [Hidden]
    public string TestCode { get; set; }
    [HalfWidth]
    public int SrNo { get; set; }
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
    [HalfWidth]
    public string WidalTstCol6 { get; set; }
}
