/*
 * Arranges the voucher prefix dialog as voucher type code, series and type, then the DateFrom to
 * DateTo range, the prefix text and the starting serial number. All names are checked against
 * SystemVoucherPrefixRow.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.SystemVoucherPrefix")]
[BasedOnRow(typeof(SystemVoucherPrefixRow), CheckNames = true)]
public class SystemVoucherPrefixForm
{
    public string VTypeCode { get; set; }

    public string VoucherSeries { get; set; }

    public string VType { get; set; }

    public DateTime DateFrom { get; set; }

    public DateTime DateTo { get; set; }

    public string VPrefix { get; set; }

    public int StartSrlNo { get; set; }
}
