/*
 * Declares the grid and Excel-export columns for MasterHostTestRow.
 * MasterHostTestController.ListExcel passes this type to the exporter, so every property here is a
 * candidate export column. CheckNames checks each property name against the row's fields, so
 * renaming a row field means renaming it here too. Columns appear in property order, and only the
 * record id and TestName open the edit dialog.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;
using System.IO;

namespace TellaNex.LAB.Columns;

[ColumnsScript("LAB.MasterHostTest"), BasedOnRow(typeof(Entities.MasterHostTestRow), CheckNames = true)]
public class MasterHostTestColumns
{
    /// <summary>
    /// The header text is looked up from the shared localization key rather than given literally.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    /// <summary>
    /// TestCode is shown as plain text; the edit link sits on TestName instead.
    /// </summary>
    public string TestCode { get; set; }
    [EditLink]
    public string TestName { get; set; }
    public long CategoryId { get; set; }
    public Stream CategoryName { get; set; }
    public string TestColourName { get; set; }
    public string Method { get; set; }
    public string Unit { get; set; }
    public Decimal Price { get; set; }
    public Int32 PrintSrNo { get; set; }
    public string Remarks { get; set; }
    public string RemarkColourName { get; set; }
    public Int32 ReportDays { get; set; }
    /// <summary>
    /// The male, female, child, infant and newborn groups each carry FromValue, ToValue, PosNeg and
    /// Remarks columns. Only the male group adds MaleNormalId and MaleNormalValues, and each group
    /// also has an RctvNonRctv column further down.
    /// </summary>
    public long MaleNormalId { get; set; }
    public string MaleNormalValues { get; set; }
    public Decimal MaleFromValue { get; set; }
    public Decimal MaleToValue { get; set; }
    public string MalePosNeg { get; set; }
    public string MaleRemarks { get; set; }
    public Decimal FemaleFromValue { get; set; }
    public Decimal FemaleToValue { get; set; }
    public string FemalePosNeg { get; set; }
    public string FemaleRemarks { get; set; }
    public Decimal ChildFromValue { get; set; }
    public Decimal ChildToValue { get; set; }
    public string ChildPosNeg { get; set; }
    public string ChildRemarks { get; set; }
    public Decimal InfantFromValue { get; set; }
    public Decimal InfantToValue { get; set; }
    public string InfantPosNeg { get; set; }
    public string InfantRemarks { get; set; }
    public string SubCategory { get; set; }
    public string MethodColour { get; set; }
    public string TypeColour { get; set; }
    public string DisAllow { get; set; }
    public string RateEdit { get; set; }
    public string ColHdrHideYn { get; set; }
    public Decimal IpdRate { get; set; }
    public string TestType { get; set; }
    public string Round { get; set; }
    public string WorkSheetRemarks { get; set; }
    public string NewTestRemarks { get; set; }
    public Decimal NightCharges { get; set; }
    public Decimal NewBornFromValue { get; set; }
    public Decimal NewBornToValue { get; set; }
    public string NewBornPosNeg { get; set; }
    public string NewBornRemarks { get; set; }
    public Int32 WordYn { get; set; }
    public string WorkSheetPrnYn { get; set; }
    public string ShortName { get; set; }
    public string Tat { get; set; }
    public Decimal IntlPrice { get; set; }
    public string TstMachCode { get; set; }
    public string MaleRctvNonRctv { get; set; }
    public string FemaleRctvNonRctv { get; set; }
    public string ChildRctvNonRctv { get; set; }
    public string InfantRctvNonRctv { get; set; }
    public string NewBornRctvNonRctv { get; set; } 
    public Stream Remarks1 { get; set; }
    public Stream RemarksNew { get; set; }
}
