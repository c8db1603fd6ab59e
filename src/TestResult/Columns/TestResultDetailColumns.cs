/*
 * Defines the client grid columns for test result detail rows. Serenity builds a columns script
 * from these properties, and with CheckNames on it checks each name against TestResultDetailRow.
 * Hidden columns stay available but are not shown by default, and EditLink columns open the record
 * editor.
 */
namespace TellaNex.TestResult.Columns;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[ColumnsScript("TestResult.TestResultDetail")]
[BasedOnRow(typeof(TestResultDetailRow), CheckNames = true)]
public class TestResultDetailColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, Hidden]
    public Int64 Id { get; set; }
    [Hidden]
    public Int64 Trid { get; set; }
    [EditLink]
    public Int64 SrNo { get; set; }
    [Hidden]
    public Int64 TestCode { get; set; }
    [EditLink]
    public String TestName { get; set; }
    [Hidden]
    public Int64 TestOption { get; set; }
    public String subTestName { get; set; }
    public Decimal FromValue { get; set; }
    public String PosNeg { get; set; }
    public String RctvNonRctv { get; set; }
    public String Remarks { get; set; }
    public String FinalRemarks { get; set; }
    public String Type { get; set; }
    [Hidden]
    public Int64 PanelCode { get; set; }
    public Int32 PrintSrNo { get; set; }
}
