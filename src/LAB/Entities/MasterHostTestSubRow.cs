/*
 * Maps rows of the dbo.MasterHostTestSub table into a Serenity entity whose properties read and
 * write through a shared RowFields instance, so every getter and setter indexes a typed field with
 * the row itself. Attributes on each property give Serenity's query, form and grid layers the
 * column name, size, editor, default and search behavior. The row is also published as a
 * client-side lookup script, and only properties marked LookupInclude travel in that script. The
 * reference ranges repeat one pattern of From, To, Pos Neg, Remarks and Rctv Non Rctv columns for
 * male, female, child, infant and new-born groups.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Extensions;
using System;
using System.ComponentModel;

namespace TellaNex.LAB.Entities;

/// <summary>
/// Read and modify both require the LAB:MasterHostTestSub permission, but the lookup script
/// declares its own Permission value, so access to lookup data is set separately from grid and form
/// access; changing one does not change the other.
/// </summary>
[ConnectionKey("Default"), Module("LAB"), TableName("[dbo].[MasterHostTestSub]")]
[DisplayName("Master Host Test Sub"), InstanceName("Master Host Test Sub")]
[ReadPermission("LAB:MasterHostTestSub")]
[ModifyPermission("LAB:MasterHostTestSub")]
[LookupScript("LAB.MasterHostTestSub", Permission = "*")]
public sealed class MasterHostTestSubRow : LoggingRow<MasterHostTestSubRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Id is the database-generated identity and is what IIdRow exposes, while the declared primary
    /// key is the TestCode and SrNo pair, so the identity and the key live in separate columns.
    /// </summary>
    [DisplayName("Id"), Column("Id"), Identity, IdProperty]
    public Int64? Id
    {
        // Fields.Id[this] returns the value held for this row instance; it is null when the field
        // was never assigned or loaded or the column holds NULL, which is why every property uses
        // a nullable type or string.
        get => Fields.Id[this];
        // Assigning through the field indexer stores the value on this row, and when assignment
        // tracking is on it also marks the field as assigned, which decides the columns an insert
        // or update writes.
        set => Fields.Id[this] = value;
    }

    /// <summary>
    /// TestCode is half of the composite primary key with SrNo, holds at most 10 characters, is
    /// hidden from generated forms and grids, and is searchable through quick search.
    /// </summary>
    [DisplayName("Test Code"), Column("TestCode"), Hidden, Size(10), PrimaryKey, QuickSearch, LookupInclude]
    public String TestCode
    {
        get => Fields.TestCode[this];
        set => Fields.TestCode[this] = value;
    }
    
    /// <summary>
    /// NameProperty makes TestSubName the value INameRow returns as the row's display text, which
    /// becomes the item text in the lookup; it is also quick-searchable and capped at 90
    /// characters.
    /// </summary>
    [DisplayName("Test Sub Name"), Column("TestSubName"), Size(90), QuickSearch, NameProperty, LookupInclude]
    public String TestSubName
    {
        get => Fields.TestSubName[this];
        set => Fields.TestSubName[this] = value;
    }

    [DisplayName("Short Name"), Column("ShortName"), Size(15), LookupInclude]
    public String ShortName
    {
        get => Fields.ShortName[this];
        set => Fields.ShortName[this] = value;
    }

    /// <summary>
    /// TestSubColourName and SubRemarkColourName allow only 10 characters, while SubMethodColour
    /// and SubTypeColour further down allow 50.
    /// </summary>
    [DisplayName("Test Sub Colour Name"), Column("TestSubColourName"), Size(10), LookupInclude]
    public String TestSubColourName
    {
        get => Fields.TestSubColourName[this];
        set => Fields.TestSubColourName[this] = value;
    }

    [DisplayName("Sub Method"), Column("SubMethod"), Size(255), LookupInclude]
    public String SubMethod
    {
        get => Fields.SubMethod[this];
        set => Fields.SubMethod[this] = value;
    }
    
    [DisplayName("Sub Unit"), Column("SubUnit"), Size(100), LookupInclude]
    public String SubUnit
    {
        get => Fields.SubUnit[this];
        set => Fields.SubUnit[this] = value;
    }

    /// <summary>
    /// SubPrintSrNo must be non-null when saved, so a row without it fails validation; SortOrder(7)
    /// places it at priority 7 among the default sort columns.
    /// </summary>
    [DisplayName("Sub Print Sr No"), Column("SubPrintSrNo"), NotNull, SortOrder(7), LookupInclude]
    public Int32? SubPrintSrNo
    {
        get => Fields.SubPrintSrNo[this];
        set => Fields.SubPrintSrNo[this] = value;
    }

    /// <summary>
    /// Apart from Id, SubRemarks is the only column without LookupInclude, so its up to 5000
    /// characters stay out of the lookup script and arrive only through list or retrieve requests.
    /// </summary>
    [DisplayName("Sub Remarks"), Column("SubRemarks"), Size(5000)]
    public String SubRemarks
    {
        get => Fields.SubRemarks[this];
        set => Fields.SubRemarks[this] = value;
    }

    [DisplayName("Sub Remark Colour Name"), Column("SubRemarkColourName"), Size(10), LookupInclude]
    public String SubRemarkColourName
    {
        get => Fields.SubRemarkColourName[this];
        set => Fields.SubRemarkColourName[this] = value;
    }

    /// <summary>
    /// New rows default to "Remarks", and the editor picks from LabeOPtionRow lookup entries, with
    /// DialogType letting it open that entity's dialog; the stored text is capped at 50 characters.
    /// </summary>
    [DisplayName("Sub Male Normal Values"), Column("SubMaleNormalValues"), Size(50), DefaultValue("Remarks"), LookupInclude,
      LookupEditor(typeof(TellaNex.Common.LabeOPtionRow), DialogType = "Common.LabeOPtion")]
    public String SubMaleNormalValues
    {
        get => Fields.SubMaleNormalValues[this];
        set => Fields.SubMaleNormalValues[this] = value;
    }

    /// <summary>
    /// From and To values are decimal(18,2), so at most 16 integer digits fit and a value such as
    /// 4.567 is kept with two fractional digits; each end is nullable on its own.
    /// </summary>
    [DisplayName("Sub Male From Value"), Column("SubMaleFromValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubMaleFromValue
    {
        get => Fields.SubMaleFromValue[this];
        set => Fields.SubMaleFromValue[this] = value;
    }

    [DisplayName("Sub Male To Value"), Column("SubMaleToValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubMaleToValue
    {
        get => Fields.SubMaleToValue[this];
        set => Fields.SubMaleToValue[this] = value;
    }

    /// <summary>
    /// Pos Neg columns default to "-" and are edited through the LabePositiveNeagativeRow lookup;
    /// the male, female, child and infant ones allow 15 characters.
    /// </summary>
    [DisplayName("Sub Male Pos Neg"), Column("SubMalePosNeg"), Size(15), DefaultValue("-"), LookupInclude,
      LookupEditor(typeof(TellaNex.Common.LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative")]
    public String SubMalePosNeg
    {
        get => Fields.SubMalePosNeg[this];
        set => Fields.SubMalePosNeg[this] = value;
    }

    /// <summary>
    /// Each group's Remarks column holds up to 5000 characters and, unlike SubRemarks, is shipped
    /// in the lookup script, so long texts enlarge the script every client loads.
    /// </summary>
    [DisplayName("Sub Male Remarks"), Column("SubMaleRemarks"), Size(5000), LookupInclude]
    public String SubMaleRemarks
    {
        get => Fields.SubMaleRemarks[this];
        set => Fields.SubMaleRemarks[this] = value;
    }

    [DisplayName("Sub Female From Value"), Column("SubFemaleFromValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubFemaleFromValue
    {
        get => Fields.SubFemaleFromValue[this];
        set => Fields.SubFemaleFromValue[this] = value;
    }

    [DisplayName("Sub Female To Value"), Column("SubFemaleToValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubFemaleToValue
    {
        get => Fields.SubFemaleToValue[this];
        set => Fields.SubFemaleToValue[this] = value;
    }

    [DisplayName("Sub Female Pos Neg"), Column("SubFemalePosNeg"), Size(15), DefaultValue("-"), LookupInclude,
      LookupEditor(typeof(TellaNex.Common.LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative")]
    public String SubFemalePosNeg
    {
        get => Fields.SubFemalePosNeg[this];
        set => Fields.SubFemalePosNeg[this] = value;
    }

    [DisplayName("Sub Female Remarks"), Column("SubFemaleRemarks"), Size(5000), LookupInclude]
    public String SubFemaleRemarks
    {
        get => Fields.SubFemaleRemarks[this];
        set => Fields.SubFemaleRemarks[this] = value;
    }

    [DisplayName("Sub Child From Value"), Column("SubChildFromValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubChildFromValue
    {
        get => Fields.SubChildFromValue[this];
        set => Fields.SubChildFromValue[this] = value;
    }

    [DisplayName("Sub Child To Value"), Column("SubChildToValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubChildToValue
    {
        get => Fields.SubChildToValue[this];
        set => Fields.SubChildToValue[this] = value;
    }

    [DisplayName("Sub Child Pos Neg"), Column("SubChildPosNeg"), Size(15), DefaultValue("-"), LookupInclude,
      LookupEditor(typeof(TellaNex.Common.LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative")]
    public String SubChildPosNeg
    {
        get => Fields.SubChildPosNeg[this];
        set => Fields.SubChildPosNeg[this] = value;
    }

    [DisplayName("Sub Child Remarks"), Column("SubChildRemarks"), Size(5000), LookupInclude]
    public String SubChildRemarks
    {
        get => Fields.SubChildRemarks[this];
        set => Fields.SubChildRemarks[this] = value;
    }

    [DisplayName("Sub Infant From Value"), Column("SubInfantFromValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubInfantFromValue
    {
        get => Fields.SubInfantFromValue[this];
        set => Fields.SubInfantFromValue[this] = value;
    }

    [DisplayName("Sub Infant To Value"), Column("SubInfantToValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubInfantToValue
    {
        get => Fields.SubInfantToValue[this];
        set => Fields.SubInfantToValue[this] = value;
    }

    [DisplayName("Sub Infant Pos Neg"), Column("SubInfantPosNeg"), Size(15), DefaultValue("-"), LookupInclude,
      LookupEditor(typeof(TellaNex.Common.LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative")]
    public String SubInfantPosNeg
    {
        get => Fields.SubInfantPosNeg[this];
        set => Fields.SubInfantPosNeg[this] = value;
    }

    [DisplayName("Sub Infant Remarks"), Column("SubInfantRemarks"), Size(5000), LookupInclude]
    public String SubInfantRemarks
    {
        get => Fields.SubInfantRemarks[this];
        set => Fields.SubInfantRemarks[this] = value;
    }

    /// <summary>
    /// SrNo completes the composite key with TestCode, so two rows sharing a TestCode need
    /// different SrNo values for the key to stay unique.
    /// </summary>
    [DisplayName("Sr No"), Column("SrNo"), PrimaryKey, LookupInclude]
    public Int32? SrNo
    {
        get => Fields.SrNo[this];
        set => Fields.SrNo[this] = value;
    }

    [DisplayName("Sub Method Colour"), Column("SubMethodColour"), Size(50), LookupInclude]
    public String SubMethodColour
    {
        get => Fields.SubMethodColour[this];
        set => Fields.SubMethodColour[this] = value;
    }

    [DisplayName("Sub Type Colour"), Column("SubTypeColour"), Size(50), LookupInclude]
    public String SubTypeColour
    {
        get => Fields.SubTypeColour[this];
        set => Fields.SubTypeColour[this] = value;
    }

    /// <summary>
    /// CbcMachineTestCd, Round and WorkSheetPrnYnSub are hidden from generated forms and grids yet
    /// included in the lookup, so client code can read them while users do not see them on screen.
    /// </summary>
    [DisplayName("Cbc Machine Test Cd"), Hidden, Column("CBCMachineTest_CD"), Size(2), LookupInclude]
    public String CbcMachineTestCd
    {
        get => Fields.CbcMachineTestCd[this];
        set => Fields.CbcMachineTestCd[this] = value;
    }

    [DisplayName("Round"), Hidden, Column("Round"), Size(1), LookupInclude]
    public String Round
    {
        get => Fields.Round[this];
        set => Fields.Round[this] = value;
    }

    [DisplayName("Work Sheet Prn Yn Sub"), Hidden, Column("WorkSheetPrnYNSub"), Size(3), LookupInclude]
    public String WorkSheetPrnYnSub
    {
        get => Fields.WorkSheetPrnYnSub[this];
        set => Fields.WorkSheetPrnYnSub[this] = value;
    }

    /// <summary>
    /// New-born ranges follow the same decimal(18,2) rule as the other groups.
    /// </summary>
    [DisplayName("Sub New Born From Value"), Column("SubNewBornFromValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubNewBornFromValue
    {
        get => Fields.SubNewBornFromValue[this];
        set => Fields.SubNewBornFromValue[this] = value;
    }

    [DisplayName("Sub New Born To Value"), Column("SubNewBornToValue"), Size(18), Scale(2), LookupInclude]
    public decimal? SubNewBornToValue
    {
        get => Fields.SubNewBornToValue[this];
        set => Fields.SubNewBornToValue[this] = value;
    }

    /// <summary>
    /// This Pos Neg column allows only 10 characters, against 15 for the other groups, so a
    /// LabePositiveNeagativeRow option of 11 to 15 characters fits those columns but not this one.
    /// </summary>
    [DisplayName("Sub New Born Pos Neg"), Column("SubNewBornPosNeg"), Size(10), DefaultValue("-"), LookupInclude,
      LookupEditor(typeof(TellaNex.Common.LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative")]
    public String SubNewBornPosNeg
    {
        get => Fields.SubNewBornPosNeg[this];
        set => Fields.SubNewBornPosNeg[this] = value;
    }

    /// <summary>
    /// New-born remarks are capped at 3000 characters, below the 5000 of the other groups.
    /// </summary>
    [DisplayName("Sub New Born Remarks"), Column("SubNewBornRemarks"), Size(3000), LookupInclude]
    public String SubNewBornRemarks
    {
        get => Fields.SubNewBornRemarks[this];
        set => Fields.SubNewBornRemarks[this] = value;
    }

    /// <summary>
    /// The Rctv Non Rctv columns are plain 50-character text with no lookup editor or default, one
    /// per group from male through new-born.
    /// </summary>
    [DisplayName("Sub Male Rctv Non Rctv"), Column("SubMaleRctvNonRctv"), Size(50), LookupInclude]
    public String SubMaleRctvNonRctv
    {
        get => Fields.SubMaleRctvNonRctv[this];
        set => Fields.SubMaleRctvNonRctv[this] = value;
    }

    [DisplayName("Sub Female Rctv Non Rctv"), Column("SubFemaleRctvNonRctv"), Size(50), LookupInclude]
    public String SubFemaleRctvNonRctv
    {
        get => Fields.SubFemaleRctvNonRctv[this];
        set => Fields.SubFemaleRctvNonRctv[this] = value;
    }

    [DisplayName("Sub Child Rctv Non Rctv"), Column("SubChildRctvNonRctv"), Size(50), LookupInclude]
    public String SubChildRctvNonRctv
    {
        get => Fields.SubChildRctvNonRctv[this];
        set => Fields.SubChildRctvNonRctv[this] = value;
    }

    [DisplayName("Sub Infant Rctv Non Rctv"), Column("SubInfantRctvNonRctv"), Size(50), LookupInclude]
    public String SubInfantRctvNonRctv
    {
        get => Fields.SubInfantRctvNonRctv[this];
        set => Fields.SubInfantRctvNonRctv[this] = value;
    }

    [DisplayName("Sub New Born Rctv Non Rctv"), Column("SubNewBornRctvNonRctv"), Size(50), LookupInclude]
    public String SubNewBornRctvNonRctv
    {
        get => Fields.SubNewBornRctvNonRctv[this];
        set => Fields.SubNewBornRctvNonRctv[this] = value;
    }

    /// <summary>
    /// Parameterless constructor for ordinary instances; the base class then uses the shared static
    /// RowFields instance.
    /// </summary>
    public MasterHostTestSubRow()
    {
    }

    /// <summary>
    /// Takes a specific RowFields instance, which lets the same row class work over an aliased
    /// field set such as one built for joins.
    /// </summary>
    public MasterHostTestSubRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// Serenity pairs each field here with the property of the same name, so the names must match
    /// exactly; declaration order does not follow property order, as ShortName sits after the
    /// new-born fields.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        /// <summary>
        /// Int64Field matches the Int64 Id property; the fields inherited from LoggingRowFields
        /// come from the base class, not from this list.
        /// </summary>
        public Int64Field Id;
        public StringField TestCode;
        public StringField TestSubName;
        public StringField TestSubColourName;
        public StringField SubMethod;
        public StringField SubUnit;
        public Int32Field SubPrintSrNo;
        public StringField SubRemarks;
        public StringField SubRemarkColourName;
        public StringField SubMaleNormalValues;
        public DecimalField SubMaleFromValue;
        public DecimalField SubMaleToValue;
        public StringField SubMalePosNeg;
        public StringField SubMaleRemarks;
        public DecimalField SubFemaleFromValue;
        public DecimalField SubFemaleToValue;
        public StringField SubFemalePosNeg;
        public StringField SubFemaleRemarks;
        public DecimalField SubChildFromValue;
        public DecimalField SubChildToValue;
        public StringField SubChildPosNeg;
        public StringField SubChildRemarks;
        public DecimalField SubInfantFromValue;
        public DecimalField SubInfantToValue;
        public StringField SubInfantPosNeg;
        public StringField SubInfantRemarks;
        public Int32Field SrNo;
        public StringField SubMethodColour;
        public StringField SubTypeColour;
        public StringField CbcMachineTestCd;
        public StringField Round;
        public StringField WorkSheetPrnYnSub;
        public DecimalField SubNewBornFromValue;
        public DecimalField SubNewBornToValue;
        public StringField SubNewBornPosNeg;
        public StringField SubNewBornRemarks;
        public StringField ShortName;
        public StringField SubMaleRctvNonRctv;
        public StringField SubFemaleRctvNonRctv;
        public StringField SubChildRctvNonRctv;
        public StringField SubInfantRctvNonRctv;
        /// <summary>
        /// Adding a column needs both a property above and a field here with the identical name.
        /// </summary>
        public StringField SubNewBornRctvNonRctv;   
    }
}
