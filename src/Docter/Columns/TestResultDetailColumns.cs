/*
 * Lists the detail grid's columns, checked by name against TestResultDetailRow. Hidden keys stay
 * available to client code without being shown, and the Excel export in TestResultDetailController
 * uses this layout.
 */
namespace TellaNex.Docter.Columns;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[ColumnsScript("Docter.TestResultDetail"), BasedOnRow(typeof(TestResultDetailRow), CheckNames = true)]
public class TestResultDetailColumns
{
    /// <summary>
    /// Id, SrNo and TestName carry EditLink, so clicking any of them opens the row's dialog.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, Hidden]
    public long Id { get; set; }

    [Hidden]
    public long Trid { get; set; }

    [EditLink]
    public long SrNo { get; set; }

    [Hidden]
    public long TestCode { get; set; }

    [EditLink]
    public string TestName { get; set; }

    [Hidden]
    public long TestOption { get; set; }

    public string subTestName { get; set; }

    public decimal FromValue { get; set; }

    public string PosNeg { get; set; }

    public string RctvNonRctv { get; set; }

    public string Remarks { get; set; }

    public string FinalRemarks { get; set; }

    public string Type { get; set; }

    [Hidden]
    public long PanelCode { get; set; }

    /// <summary>
    /// Sequence number used when printing, kept apart from SrNo.
    /// </summary>
    public int PrintSrNo { get; set; }
}
