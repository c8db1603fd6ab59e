/*
 * Defines the form for one sub-test row, checked by name against MasterHostTestSubRow. Most fields
 * mirror the parent test form's fields with a Sub prefix or suffix. Reference ranges repeat for
 * each patient group, and here the new born group is included and visible.
 */
using Serenity.ComponentModel;

namespace TellaNex.LAB.Forms;

[FormScript("LAB.MasterHostTestSub")]
[BasedOnRow(typeof(TellaNex.LAB.Entities.MasterHostTestSubRow), CheckNames = true)]
public class MasterHostTestSubForm
{
    /// <summary>
    /// Hidden link to the parent test, kept in the form's data without an input.
    /// </summary>
    [Hidden]
    public string TestCode { get; set; }
    [HalfWidth]
    public string TestSubName { get; set; }
    [QuarterWidth]
    public string ShortName { get; set; }
    [QuarterWidth]
    public string TestSubColourName { get; set; }
    /// <summary>
    /// TestSubName (half) plus ShortName and TestSubColourName (quarters) fill a row, so SubMethod
    /// starts the next. SubMethod, SubUnit and SubPrintSrNo take three quarters before SubRemarks
    /// breaks again.
    /// </summary>
    [QuarterWidth, FormCssClass("line-break-sm")]
    public string SubMethod { get; set; }
    [QuarterWidth]
    public string SubUnit { get; set; }
    [QuarterWidth]
    public int SubPrintSrNo { get; set; }
    [HalfWidth, FormCssClass("line-break-sm")]
    public string SubRemarks { get; set; }
    [QuarterWidth]
    public string SubRemarkColourName { get; set; }
    [HalfWidth, FormCssClass("line-break-sm")]
    public string SubMaleNormalValues { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm")]
    public decimal SubMaleFromValue { get; set; }
    [QuarterWidth]
    public decimal SubMaleToValue { get; set; }
    [QuarterWidth]
    public string SubMalePosNeg { get; set; }
    [HalfWidth]
    public string SubMaleRemarks { get; set; }
    [QuarterWidth]
    public decimal SubFemaleFromValue { get; set; }
    [QuarterWidth]
    public decimal SubFemaleToValue { get; set; }
    [QuarterWidth]
    public string SubFemalePosNeg { get; set; }
    [HalfWidth]
    public string SubFemaleRemarks { get; set; }
    [QuarterWidth]
    public decimal SubChildFromValue { get; set; }
    [QuarterWidth]
    public decimal SubChildToValue { get; set; }
    [QuarterWidth]
    public string SubChildPosNeg { get; set; }
    [HalfWidth]
    public string SubChildRemarks { get; set; }
    [QuarterWidth]
    public decimal SubInfantFromValue { get; set; }
    [QuarterWidth]
    public decimal SubInfantToValue { get; set; }
    [QuarterWidth]
    public string SubInfantPosNeg { get; set; }
    [HalfWidth]
    public string SubInfantRemarks { get; set; }
    /// <summary>
    /// From SrNo down to WorkSheetPrnYnSub, every field is hidden: the values stay in the form's
    /// data but get no input.
    /// </summary>
    [Hidden]
    public int SrNo { get; set; }
    [Hidden]
    public string SubMethodColour { get; set; }
    [Hidden]
    public string SubTypeColour { get; set; }
    [Hidden]
    public string CbcMachineTestCd { get; set; }
    [Hidden]
    public string Round { get; set; }
    [Hidden]
    public string WorkSheetPrnYnSub { get; set; }
    /// <summary>
    /// The parent test form hides its new born range, but here the new born fields are visible.
    /// </summary>
    [QuarterWidth]
    public decimal SubNewBornFromValue { get; set; }
    [QuarterWidth]
    public decimal SubNewBornToValue { get; set; }
    [QuarterWidth]
    public string SubNewBornPosNeg { get; set; }
    [HalfWidth]
    public string SubNewBornRemarks { get; set; }
    /// <summary>
    /// None of the RctvNonRctv fields use HideOnInsert here, so every group shows on both insert
    /// and edit.
    /// </summary>
    [QuarterWidth]
    public string SubMaleRctvNonRctv { get; set; }
    [QuarterWidth]
    public string SubFemaleRctvNonRctv { get; set; }
    [QuarterWidth]
    public string SubChildRctvNonRctv { get; set; }
    [QuarterWidth]
    public string SubInfantRctvNonRctv { get; set; }
    [QuarterWidth]
    public string SubNewBornRctvNonRctv { get; set; }
}
