/*
 * Defines the grid and export columns for lab registration detail lines, each bound by name to a
 * detail row field. LabId links a line to its registration, and the test name opens the editor.
 * The rate, quantity and amount columns are shown as stored, not computed.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.LABENTRY.Columns;

[ColumnsScript("LABENTRY.TransHostLabRegistrationDetail")]
[BasedOnRow(typeof(TransHostLabRegistrationDetailRow), CheckNames = true)]
public class TransHostLabRegistrationDetailColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight] public Int64 Id { get; set; }
    public Int64 LabId { get; set; }
    [Hidden] public Int32 SrNo { get; set; }
    public String TestCode { get; set; }
    [EditLink] public String TestName { get; set; }
    [Hidden] public String PanelCode { get; set; }
    [Hidden] public DateTime ReportingDate { get; set; }
    [Hidden] public String ReportingTime { get; set; }
    public Decimal Rate { get; set; }
    public Decimal Qty { get; set; }
    
    public Decimal TRate { get; set; }
    
    public Decimal TAmt { get; set; }
    
    public Decimal DiscAmt { get; set; }
    
    public Decimal TgTotal { get; set; }
    
}
