/*
 * Grid column layout for cash adjustments, in which CheckNames makes a property that matches no
 * CashAdjustmentRow field an error instead of an extra column.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Accounts.Columns;

[ColumnsScript("Accounts.CashAdjustment")]
[BasedOnRow(typeof(Entities.CashAdjustmentRow), CheckNames = true)]
public class CashAdjustmentColumns
{
    /// <summary>
    /// The header comes from a localization key; no column here has a quick filter.
    /// </summary>
    [DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public String VNo { get; set; }
    public String Vtype { get; set; }
    public DateTime VDate { get; set; }
    public String CoaHeadName { get; set; }
    public String Coa { get; set; }
    public String Narration { get; set; }
    public Double Debit { get; set; }
    public Double Credit { get; set; }
}
