/*
 * Declares the grid columns for MasterHostTestSubRow, whose rows MasterHostTestSubController
 * returns. Property order sets column order, and the record id and TestCode are edit links.
 * CheckNames fails if a property has no matching row field.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.LAB.Columns;

[ColumnsScript("LAB.MasterHostTestSub"), BasedOnRow(typeof(Entities.MasterHostTestSubRow), CheckNames = true)]
public class MasterHostTestSubColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    /// <summary>
    /// Unlike MasterHostTestColumns, the edit link here is on TestCode rather than on the name
    /// column.
    /// </summary>
    [EditLink]
    public string TestCode { get; set; }
    public string TestSubName { get; set; }
    public string TestSubColourName { get; set; }
    public string SubMethod { get; set; }
    public string SubUnit { get; set; }
    public Int32 SubPrintSrNo { get; set; }
    public string SubRemarks { get; set; }
    public string SubRemarkColourName { get; set; }
    /// <summary>
    /// The Sub-prefixed male, female, child, infant and newborn groups each hold from value, to
    /// value, PosNeg and remarks columns. Only the male group also has SubMaleNormalValues, and
    /// every group gets a matching RctvNonRctv column at the end.
    /// </summary>
    public string SubMaleNormalValues { get; set; }
    public Decimal SubMaleFromValue { get; set; }
    public Decimal SubMaleToValue { get; set; }
    public string SubMalePosNeg { get; set; }
    public string SubMaleRemarks { get; set; }
    public Decimal SubFemaleFromValue { get; set; }
    public Decimal SubFemaleToValue { get; set; }
    public string SubFemalePosNeg { get; set; }
    public string SubFemaleRemarks { get; set; }
    public Decimal SubChildFromValue { get; set; }
    public Decimal SubChildToValue { get; set; }
    public string SubChildPosNeg { get; set; }
    public string SubChildRemarks { get; set; }
    public Decimal SubInfantFromValue { get; set; }
    public Decimal SubInfantToValue { get; set; }
    public string SubInfantPosNeg { get; set; }
    public string SubInfantRemarks { get; set; }
    /// <summary>
    /// SrNo is a separate integer column alongside SubPrintSrNo, and CheckNames treats the two as
    /// distinct row fields.
    /// </summary>
    public Int32 SrNo { get; set; }
    public string SubMethodColour { get; set; }
    public string SubTypeColour { get; set; }
    public string CbcMachineTestCd { get; set; }
    public string Round { get; set; }
    public string WorkSheetPrnYnSub { get; set; }
    public Decimal SubNewBornFromValue { get; set; }
    public Decimal SubNewBornToValue { get; set; }
    public string SubNewBornPosNeg { get; set; }
    public string SubNewBornRemarks { get; set; }
    public string ShortName { get; set; }
    public string SubMaleRctvNonRctv { get; set; }
    public string SubFemaleRctvNonRctv { get; set; }
    public string SubChildRctvNonRctv { get; set; }
    public string SubInfantRctvNonRctv { get; set; }
    public string SubNewBornRctvNonRctv { get; set; }
}
