/*
 * Defines the edit dialog for one test-result detail line, checked against TestResultDetailRow.
 * The parent link, keys and print order are hidden, so only the result values and remarks are
 * typed in.
 */
namespace TellaNex.Docter.Forms;

using Serenity.ComponentModel;
using System;

[FormScript("TestResult.TestResultDetail"), BasedOnRow(typeof(TestResultDetailRow), CheckNames = true)]
public class TestResultDetailForm
{
    [Hidden]
    public long Trid { get; set; }

    [Hidden]
    public long SrNo { get; set; }

    /// <summary>
    /// Updatable(false) keeps TestCode and TestOption from being sent on update, so an existing
    /// line cannot be re-pointed to another test.
    /// </summary>
    [Hidden, HalfWidth]
    [UpdatableAttribute(false)]
    public long TestCode { get; set; }

    [Hidden, HalfWidth]
    [UpdatableAttribute(false)]
    public long TestOption { get; set; }

    /// <summary>
    /// line-break-sm starts a new row on small screens.
    /// </summary>
    [FormCssClass("line-break-sm"), HalfWidth]
    public string Type { get; set; }

    [QuarterWidth]
    public decimal FromValue { get; set; }

    [QuarterWidth]
    public string PosNeg { get; set; }

    [QuarterWidth]
    public string RctvNonRctv { get; set; }

    [HalfWidth]
    public string Remarks { get; set; }

    [HalfWidth]
    public string FinalRemarks { get; set; }

    [Hidden]
    public long PanelCode { get; set; }

    [Hidden]
    public int PrintSrNo { get; set; }
}
