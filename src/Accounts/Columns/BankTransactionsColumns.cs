/*
 * Grid column layout for bank transactions, in which each property name must match a
 * BankTransactionsRow field because CheckNames is on.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Accounts.Columns;

[ColumnsScript("Accounts.BankTransactions")]
[BasedOnRow(typeof(Entities.BankTransactionsRow), CheckNames = true)]
public class BankTransactionsColumns
{
    /// <summary>
    /// The header is a localization key rather than literal text, and record ids are right-aligned.
    /// </summary>
    [DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public String VNo { get; set; }
    /// <summary>
    /// This column and the two other QuickFilter columns add filter inputs above the grid.
    /// </summary>
    [QuickFilter]
    public String Vtype { get; set; }
    [QuickFilter]
    public DateTime VDate { get; set; }
    public String CoaHeadName { get; set; }
    [QuickFilter]
    public String Coa { get; set; }
    public String Narration { get; set; }
    public Double Debit { get; set; }
    public Double Credit { get; set; }
}
