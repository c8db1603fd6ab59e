/*
 * Sets the grid columns for TransHostRefund, in declaration order. CheckNames makes each property
 * name match a TransHostRefundRow property, so renaming either side breaks the binding.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Refund.Columns;

[ColumnsScript("Refund.TransHostRefund"), BasedOnRow(typeof(TransHostRefundRow), CheckNames = true)]
public class TransHostRefundColumns
{
    /// <summary>
    /// The record id opens the edit dialog and is aligned right like other numbers.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    /// <summary>
    /// A second edit link, so the voucher type can also open the record.
    /// </summary>
    [EditLink]
    public string VType { get; set; }
    public Int64 VNo { get; set; }
    public DateTime VDate { get; set; }
    public string Type { get; set; }
    public string RegNoOptPat { get; set; }
    public Int64 OpdDocid { get; set; }
    public Int64 LabdDocid { get; set; }
    public Int64 IPDDocid { get; set; }
    public Int64 OPDCHDocid { get; set; }
    public Int64 RecieptNo { get; set; }
    public decimal Amount { get; set; }
    public string PaymentModeName { get; set; }
    public string CreditAcHeadName { get; set; }
    public string Remark { get; set; }
    /// <summary>
    /// Kept out of view but still loaded with each grid row.
    /// </summary>
    [Hidden]
    public string QRURL { get; set; }
}
