/*
 * Declares the grid columns for billing charge entry headers, published as the
 * "IPD.TransHostBillingChargeEntry" columns script. CheckNames requires each property name to
 * exist on TransHostBillingChargeEntryRow.
 */
namespace TellaNex.IPD.Columns;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[ColumnsScript("IPD.TransHostBillingChargeEntry")]
[BasedOnRow(typeof(TransHostBillingChargeEntryRow), CheckNames = true)]
public class TransHostBillingChargeEntryColumns
{
    /// <summary>
    /// Both DocId and VType carry EditLink, so either cell opens the same record's editor.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 DocId { get; set; }
    [EditLink]
    public String VType { get; set; }
    public String VNo { get; set; }
    public DateTime VDate { get; set; }
    public String IpdDocVType { get; set; }
    public Int64 IpdNo { get; set; }
    public String UhidOptPat { get; set; }
    public Int64 SaleDocId { get; set; }
    public Int64 LabDocId { get; set; }
    public Decimal TotalAmount { get; set; }
    public String Remark { get; set; }
}
