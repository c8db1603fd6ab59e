/*
 * Lists the voucher type dialog fields in order: code, type, description and short name, then
 * VCategory and NCat, the numbering method, and finally SysYn and Stk. Each name is checked
 * against SystemVoucherTypeRow at startup.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.SystemVoucherType")]
[BasedOnRow(typeof(SystemVoucherTypeRow), CheckNames = true)]
public class SystemVoucherTypeForm
{
    public string VTypeCode { get; set; }

    public string VType { get; set; }

    public string VTypeDescription { get; set; }

    public string VTypeShortName { get; set; }

    public string VCategory { get; set; }

    public string NCat { get; set; }

    public string VTypeNumberingMethod { get; set; }

    public string SysYn { get; set; }

    public string Stk { get; set; }
}
