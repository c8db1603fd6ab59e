/*
 * Lists the sub-division fields for a form checked by name against MasterSubDivisionRow. No layout
 * attributes are set, so each input uses the default width, in declaration order.
 */
using Serenity.ComponentModel;

namespace TellaNex.LAB.Forms;

[FormScript("LAB.MasterSubDivision")]
[BasedOnRow(typeof(MasterSubDivisionRow), CheckNames = true)]
public class MasterSubDivisionForm
{
    public string SubDivisionCode { get; set; }
    public string SubDivisionName { get; set; }
    public string ReportStyle { get; set; }
    public long DC { get; set; }
    public long CreditAcCode { get; set; }
    public long VTypeCode { get; set; }
    public long DepartmentCode { get; set; }
}
