/*
 * Declares the grid columns for billing charge detail lines, published to the client as the
 * "IPD.TransHostBillingChargeDetail" columns script. Because CheckNames is on, every property here
 * must match a property of TransHostBillingChargeDetailRow, and the order of declaration sets the
 * default column order.
 */
namespace TellaNex.IPD.Columns;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[ColumnsScript("IPD.TransHostBillingChargeDetail")]
[BasedOnRow(typeof(TransHostBillingChargeDetailRow), CheckNames = true)]
public class TransHostBillingChargeDetailColumns
{
    [DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 DocId { get; set; }
    public String ThbDocidVType { get; set; }
    /// <summary>
    /// SrNo, not DocId, carries EditLink, so clicking the serial number opens the line's editor
    /// while DocId is only shown right-aligned.
    /// </summary>
    [EditLink]
    public Int32 SrNo { get; set; }
    public DateTime Date { get; set; }
    public String ChargeCodeChargeName { get; set; }
    public String DoctorCodeDoctorName { get; set; }
    public Int64 Unit { get; set; }
    public Decimal Rate { get; set; }
    public Decimal Amount { get; set; }
    public DateTime RoomPostDate { get; set; }
    public Int64 SaleDocId { get; set; }
    public Int64 LabDocId { get; set; }
    public Decimal DisAmount { get; set; }
}
