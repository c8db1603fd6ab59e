/*
 * Defines the editing form for a master host test. Serenity builds the form from these properties
 * in declaration order and checks each name against MasterHostTestRow. Width and CSS attributes
 * arrange the inputs into rows. After the scalar test fields, two custom editors embed child lists
 * for sub-tests and Widal rows. Reference ranges then follow per patient group (male, female,
 * child, infant, new born), each as from value, to value, PosNeg, RctvNonRctv and remarks.
 */
using Serenity.ComponentModel;
using System.Collections.Generic;
using System.IO;

namespace TellaNex.LAB.Forms;

[FormScript("LAB.MasterHostTest")]
[BasedOnRow(typeof(TellaNex.LAB.Entities.MasterHostTestRow), CheckNames = true)]
public class MasterHostTestForm
{
    /// <summary>
    /// Hidden keeps TestCode in the form's data without showing an input for it.
    /// </summary>
    [Hidden]
    public string TestCode { get; set; }
    [HalfWidth]
    public string TestName { get; set; }
    [QuarterWidth]
    public string ShortName { get; set; }
    [QuarterWidth]
    public long CategoryId { get; set; }
    /// <summary>
    /// line-break-sm starts a new visual row here. TestName (half) plus ShortName and CategoryId
    /// (quarters) already fill one row. TestColourName, Method (half) and Unit then fill the next.
    /// </summary>
    [QuarterWidth, FormCssClass("line-break-sm")]
    public string TestColourName { get; set; }
    [HalfWidth]
    public string Method { get; set; }
    [QuarterWidth]
    public string Unit { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm")]
    public decimal Price { get; set; }
    [QuarterWidth]
    public int ReportDays { get; set; }
    [QuarterWidth]
    public int PrintSrNo { get; set; }
    [QuarterWidth]
    public string DisAllow { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm")]
    public string RateEdit { get; set; }
    [QuarterWidth]
    public string SubCategory { get; set; }
    [QuarterWidth]
    public string MaleNormalValues { get; set; }
    [QuarterWidth]
    public int WordYn { get; set; }
    /// <summary>
    /// Child rows are edited as lists inside this form by custom editors. LineItems holds sub-test
    /// rows and LineItems1 holds Widal rows.
    /// </summary>
    [FormCssClass("line-break-sm"), MasterHostTestSubEditor]
    public List<Entities.MasterHostTestSubRow> LineItems { get; set; }
    [FormCssClass("line-break-sm"), MasterHostWidalTestEditor]
    public List<Entities.MasterHostWidalTestRow> LineItems1 { get; set; }
    [FormCssClass("line-break-sm"), TextAreaEditor(Rows = 3, Cols = 1), HalfWidth]
    public string Remarks { get; set; }
    [HalfWidth]
    public string RemarkColourName { get; set; }
    /// <summary>
    /// While Hidden is set, QuarterWidth has no visible effect. MaleNormalId travels with the form
    /// data but never shows.
    /// </summary>
    [QuarterWidth, Hidden]
    public long MaleNormalId { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm")]
    public decimal MaleFromValue { get; set; }
    [QuarterWidth]
    public decimal MaleToValue { get; set; }
    [QuarterWidth]
    public string MalePosNeg { get; set; }
    [TextAreaEditor(Rows = 3, Cols = 1), HalfWidth]
    public string MaleRemarks { get; set; }
    [QuarterWidth]
    public decimal FemaleFromValue { get; set; }
    [QuarterWidth]
    public decimal FemaleToValue { get; set; }
    [QuarterWidth]
    public string FemalePosNeg { get; set; }
    [TextAreaEditor(Rows = 3, Cols = 1), HalfWidth]
    public string FemaleRemarks { get; set; }
    [QuarterWidth]
    public decimal ChildFromValue { get; set; }
    [QuarterWidth]
    public decimal ChildToValue { get; set; }
    [QuarterWidth]
    public string ChildPosNeg { get; set; }
    [TextAreaEditor(Rows = 3, Cols = 1), HalfWidth]
    public string ChildRemarks { get; set; }
    [QuarterWidth]
    public decimal InfantFromValue { get; set; }
    [QuarterWidth]
    public decimal InfantToValue { get; set; }
    [QuarterWidth]
    public string InfantPosNeg { get; set; }
    [TextAreaEditor(Rows = 3, Cols = 1), HalfWidth]
    public string InfantRemarks { get; set; }
    /// <summary>
    /// HideOnInsert(true) keeps these fields off the form for a new test and shows them only when
    /// an existing test is edited.
    /// </summary>
    [HideOnInsert(true), QuarterWidth]
    public string MethodColour { get; set; }
    [HideOnInsert(true), QuarterWidth]
    public string TypeColour { get; set; }
    [HideOnInsert(true), QuarterWidth]
    public string ColHdrHideYn { get; set; }
    [Hidden, QuarterWidth]
    public decimal IpdRate { get; set; }
    [HideOnInsert(true), QuarterWidth]
    public string TestType { get; set; }
    [HideOnInsert(true), QuarterWidth]
    public string Round { get; set; }
    [HideOnInsert(true), QuarterWidth]
    public string WorkSheetRemarks { get; set; }
    [QuarterWidth]
    public string NewTestRemarks { get; set; }
    [Hidden, QuarterWidth]
    public decimal NightCharges { get; set; }
    /// <summary>
    /// The new born range is hidden here, yet NewBornRctvNonRctv further down stays visible. The
    /// sub-test form shows its own new born range fields.
    /// </summary>
    [Hidden, QuarterWidth]
    public decimal NewBornFromValue { get; set; }
    [Hidden, QuarterWidth]
    public decimal NewBornToValue { get; set; }
    [Hidden, QuarterWidth]
    public string NewBornPosNeg { get; set; }
    [Hidden, QuarterWidth]
    public string NewBornRemarks { get; set; }
    [Hidden, QuarterWidth]
    public string WorkSheetPrnYn { get; set; }
    [HideOnInsert(true), QuarterWidth]
    public string Tat { get; set; }
    [Hidden, QuarterWidth]
    public decimal IntlPrice { get; set; }
    [Hidden, QuarterWidth]
    public string TstMachCode { get; set; }
    /// <summary>
    /// Only the male field in this group is hidden on insert. The female, child, infant and new
    /// born fields appear on both insert and edit.
    /// </summary>
    [HideOnInsert(true), QuarterWidth]
    public string MaleRctvNonRctv { get; set; }
    [QuarterWidth]
    public string FemaleRctvNonRctv { get; set; }
    [QuarterWidth]
    public string ChildRctvNonRctv { get; set; }
    [QuarterWidth]
    public string InfantRctvNonRctv { get; set; }
    [QuarterWidth]
    public string NewBornRctvNonRctv { get; set; }
    /// <summary>
    /// These remarks are Stream-typed, unlike the string Remarks above, but are still edited as
    /// three-line text areas.
    /// </summary>
    [TextAreaEditor(Rows = 3, Cols = 1), HalfWidth]
    public Stream Remarks1 { get; set; }
    [TextAreaEditor(Rows = 3, Cols = 1), HalfWidth]
    public Stream RemarksNew { get; set; }
    /// <summary>
    /// Hidden so the row version loaded with the record is posted back with the save.
    /// </summary>
    [Hidden]
    public byte[] RowVersion { get; set; }
}
