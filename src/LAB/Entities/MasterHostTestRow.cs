/*
 * Maps one laboratory test definition in the MasterHostTest table to a Serenity row, covering its
 * code and name, category, prices, normal ranges for each age group, display colours, Yes/No flags
 * and two detail lists. Each property reads and writes the field object of the same name in the
 * nested RowFields class, so a new property needs a matching field there. The attributes drive the
 * SQL mapping, the permission for each operation, grid and editor behaviour, and the client lookup
 * script. Properties marked LookupInclude are the ones sent in that lookup. Category name is read
 * through a left join rather than stored, and RowVersion backs concurrency checks on update.
 */
namespace TellaNex.LAB.Entities;

using Common;
using EPP.Common;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

/// <summary>
/// Rows are read from and written to [dbo].[MasterHostTest] on the "Default" connection. Each of
/// view, create, update and delete has its own permission key. The lookup script
/// "LAB.MasterHostTest" uses the view permission, so users who can see the grid can also load the
/// lookup.
/// </summary>
[ConnectionKey("Default"), Module("LAB"), TableName("[dbo].[MasterHostTest]")]
[DisplayName("Master Host Test"), InstanceName("Master Host Test")]
[ReadPermission("LAB:MasterHostTest:View")]
[InsertPermission("LAB:MasterHostTest:Create")]
[UpdatePermission("LAB:MasterHostTest:Update")]
[DeletePermission("LAB:MasterHostTest:Delete")]
[LookupScript("LAB.MasterHostTest", Permission = "LAB:MasterHostTest:View")]
public sealed class MasterHostTestRow : LoggingRow<MasterHostTestRow.RowFields>, IIdRow, INameRow, IRowVersionRow
{
    /// <summary>
    /// Database identity, filled by SQL Server on insert. It is the IIdRow key that services and
    /// editors use to address a single row, even though it is not one of the primary key columns.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public Int64? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// Limited to 10 characters and searchable from the quick search box. With CategoryId it forms
    /// the primary key. It is also the master key both detail lists match on, so changing a saved
    /// code separates the row from its sub-test and Widal rows.
    /// </summary>
    [DisplayName("Test Code"), Size(10), PrimaryKey, QuickSearch, LookupInclude]
    public String TestCode
    {
        get => fields.TestCode[this];
        set => fields.TestCode[this] = value;
    }

    /// <summary>
    /// NameProperty makes this the INameRow display text, shown in lookups and dialog titles.
    /// NotNull means every save must supply a name.
    /// </summary>
    [DisplayName("Test Name"), Size(100), NotNull, QuickSearch, NameProperty, LookupInclude]
    public String TestName
    {
        get => fields.TestName[this];
        set => fields.TestName[this] = value;
    }

    /// <summary>
    /// Joins MasterHostCategory under the alias jMasterHostCategory, which CategoryName reads from.
    /// The editor lists only categories whose IsActive is 1 and lets the user add one in place
    /// through the LAB.MasterHostCategory dialog. It is also part of the primary key and cannot be
    /// null.
    /// </summary>
    [DisplayName("Category"), PrimaryKey, ForeignKey("[dbo].[MasterHostCategory]", "Id"), LeftJoin("jMasterHostCategory"), TextualField("CategoryName"), LookupEditor(typeof(MasterHostCategoryRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterHostCategory"), NotNull]
    public Int64? CategoryId
    {
        get => fields.CategoryId[this];
        set => fields.CategoryId[this] = value;
    }

    /// <summary>
    /// An expression over the join rather than a column of this table, so a value set here is shown
    /// but not written back on insert or update.
    /// </summary>
    [DisplayName("Category Name"), Expression("jMasterHostCategory.[CategoryName]"), LookupInclude]
    public String CategoryName
    {
        get => fields.CategoryName[this];
        set => fields.CategoryName[this] = value;
    }

    [DisplayName("Test Colour Name"), Size(10), LookupInclude]
    public String TestColourName
    {
        get => fields.TestColourName[this];
        set => fields.TestColourName[this] = value;
    }

    [DisplayName("Method"), Size(255), LookupInclude]
    public String Method
    {
        get => fields.Method[this];
        set => fields.Method[this] = value;
    }

    [DisplayName("Unit"), Size(20), NotNull, LookupInclude]
    public String Unit
    {
        get => fields.Unit[this];
        set => fields.Unit[this] = value;
    }

    /// <summary>
    /// Stored with 18 digits, 2 of them after the decimal point. The other money and range values
    /// below use the same precision.
    /// </summary>
    [DisplayName("Price"), Size(18), Scale(2), LookupInclude]
    public Decimal? Price
    {
        get => fields.Price[this];
        set => fields.Price[this] = value;
    }

    /// <summary>
    /// Required print order value; there is no default, so callers must set it.
    /// </summary>
    [DisplayName("Print Sr No"), NotNull, LookupInclude]
    public Int32? PrintSrNo
    {
        get => fields.PrintSrNo[this];
        set => fields.PrintSrNo[this] = value;
    }

    [DisplayName("Remarks"), Size(8000)]
    public String Remarks
    {
        get => fields.Remarks[this];
        set => fields.Remarks[this] = value;
    }

    [DisplayName("Remark Colour Name"), Size(10)]
    public String RemarkColourName
    {
        get => fields.RemarkColourName[this];
        set => fields.RemarkColourName[this] = value;
    }

    [DisplayName("Report Days"), LookupInclude]
    public Int32? ReportDays
    {
        get => fields.ReportDays[this];
        set => fields.ReportDays[this] = value;
    }

    /// <summary>
    /// Maps to the MaleNormalID column despite the property's casing, and is kept out of grids and
    /// forms.
    /// </summary>
    [DisplayName("Male Normal Id"), Column("MaleNormalID"), LookupInclude, Hidden]
    public Int64? MaleNormalId
    {
        get => fields.MaleNormalId[this];
        set => fields.MaleNormalId[this] = value;
    }

    /// <summary>
    /// Picked from the LabeOPtion lookup. A new record starts with "Remarks".
    /// </summary>
    [DisplayName("Male Normal Values"), Size(50), LookupEditor(typeof(LabeOPtionRow), DialogType = "Common.LabeOPtion"), DefaultValue("Remarks"), LookupInclude]
    public String MaleNormalValues
    {
        get => fields.MaleNormalValues[this];
        set => fields.MaleNormalValues[this] = value;
    }

    /// <summary>
    /// The male normal range is stored as separate from and to values. Nothing in this row checks
    /// that from is not greater than to.
    /// </summary>
    [DisplayName("Male From Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? MaleFromValue
    {
        get => fields.MaleFromValue[this];
        set => fields.MaleFromValue[this] = value;
    }

    [DisplayName("Male To Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? MaleToValue
    {
        get => fields.MaleToValue[this];
        set => fields.MaleToValue[this] = value;
    }

    /// <summary>
    /// Chosen from the LabePositiveNeagative lookup and defaults to "-". The female, child and
    /// infant Pos Neg fields below repeat this setup.
    /// </summary>
    [DisplayName("Male Pos Neg"), Size(10), LookupEditor(typeof(LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative"), DefaultValue("-"), LookupInclude]
    public String MalePosNeg
    {
        get => fields.MalePosNeg[this];
        set => fields.MalePosNeg[this] = value;
    }

    [DisplayName("Male Remarks"), Size(5000), LookupInclude]
    public String MaleRemarks
    {
        get => fields.MaleRemarks[this];
        set => fields.MaleRemarks[this] = value;
    }

    /// <summary>
    /// The female, child, infant and new born groups repeat the male pattern: a from and to range,
    /// a Pos Neg value and free-text remarks.
    /// </summary>
    [DisplayName("Female From Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? FemaleFromValue
    {
        get => fields.FemaleFromValue[this];
        set => fields.FemaleFromValue[this] = value;
    }

    [DisplayName("Female To Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? FemaleToValue
    {
        get => fields.FemaleToValue[this];
        set => fields.FemaleToValue[this] = value;
    }

    [DisplayName("Female Pos Neg"), Size(10), LookupEditor(typeof(LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative"), DefaultValue("-"), LookupInclude]
    public String FemalePosNeg
    {
        get => fields.FemalePosNeg[this];
        set => fields.FemalePosNeg[this] = value;
    }

    [DisplayName("Female Remarks"), Size(5000), LookupInclude]
    public String FemaleRemarks
    {
        get => fields.FemaleRemarks[this];
        set => fields.FemaleRemarks[this] = value;
    }

    [DisplayName("Child From Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? ChildFromValue
    {
        get => fields.ChildFromValue[this];
        set => fields.ChildFromValue[this] = value;
    }

    [DisplayName("Child To Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? ChildToValue
    {
        get => fields.ChildToValue[this];
        set => fields.ChildToValue[this] = value;
    }

    [DisplayName("Child Pos Neg"), Size(10), LookupEditor(typeof(LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative"), DefaultValue("-"), LookupInclude]
    public String ChildPosNeg
    {
        get => fields.ChildPosNeg[this];
        set => fields.ChildPosNeg[this] = value;
    }

    /// <summary>
    /// Child and infant remarks allow 3000 characters, while male and female remarks allow 5000.
    /// </summary>
    [DisplayName("Child Remarks"), Size(3000), LookupInclude]
    public String ChildRemarks
    {
        get => fields.ChildRemarks[this];
        set => fields.ChildRemarks[this] = value;
    }

    [DisplayName("Infant From Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? InfantFromValue
    {
        get => fields.InfantFromValue[this];
        set => fields.InfantFromValue[this] = value;
    }

    [DisplayName("Infant To Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? InfantToValue
    {
        get => fields.InfantToValue[this];
        set => fields.InfantToValue[this] = value;
    }

    [DisplayName("Infant Pos Neg"), Size(10), LookupEditor(typeof(LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative"), DefaultValue("-"), LookupInclude]
    public String InfantPosNeg
    {
        get => fields.InfantPosNeg[this];
        set => fields.InfantPosNeg[this] = value;
    }

    [DisplayName("Infant Remarks"), Size(3000), LookupInclude]
    public String InfantRemarks
    {
        get => fields.InfantRemarks[this];
        set => fields.InfantRemarks[this] = value;
    }

    /// <summary>
    /// Yes/No choice from the GeneralOptionyn lookup, defaulting to "No". Size 3 fits both "Yes"
    /// and "No".
    /// </summary>
    [DisplayName("Sub Category"), Size(3), LookupEditor(typeof(GeneralOptionynRow), DialogType = "Common.GeneralOptionyn"), DefaultValue("No"), LookupInclude]
    public String SubCategory
    {
        get => fields.SubCategory[this];
        set => fields.SubCategory[this] = value;
    }

    /// <summary>
    /// Not a column. The master-detail relation loads the MasterHostTestSubRow rows whose TestCode
    /// equals this row's TestCode, and also reads their TestSubName and SubMethod columns.
    /// </summary>
    [MasterDetailRelation("TestCode", MasterKeyField = "TestCode", IncludeColumns = "TestSubName,SubMethod"), DisplayName("Line Items"), NotMapped()]
    public List<MasterHostTestSubRow> LineItems
    {
        get => fields.LineItems[this];
        set => fields.LineItems[this] = value;
    }

    /// <summary>
    /// A second detail list of the same kind, this time of MasterHostWidalTestRow rows linked by
    /// TestCode, also reading WidalTestName and WidalTstCol1. Its display name is the same as
    /// LineItems.
    /// </summary>
    [MasterDetailRelation("TestCode", MasterKeyField = "TestCode", IncludeColumns = "WidalTestName,WidalTstCol1"), DisplayName("Line Items"), NotMapped()]
    public List<MasterHostWidalTestRow> LineItems1
    {
        get => fields.LineItems1[this];
        set => fields.LineItems1[this] = value;
    }

    [DisplayName("Method Colour"), Size(10), LookupInclude]
    public String MethodColour
    {
        get => fields.MethodColour[this];
        set => fields.MethodColour[this] = value;
    }

    [DisplayName("Type Colour"), Size(10), LookupInclude]
    public String TypeColour
    {
        get => fields.TypeColour[this];
        set => fields.TypeColour[this] = value;
    }

    /// <summary>
    /// Unlike the other Yes/No flags, this one is NotNull, so a saved row always holds a value. New
    /// rows start at "No".
    /// </summary>
    [DisplayName("Dis Allow"), Size(3), NotNull, LookupEditor(typeof(GeneralOptionynRow), DialogType = "Common.GeneralOptionyn"), DefaultValue("No"), LookupInclude]
    public String DisAllow
    {
        get => fields.DisAllow[this];
        set => fields.DisAllow[this] = value;
    }

    [DisplayName("Rate Edit"), Size(3), LookupEditor(typeof(GeneralOptionynRow), DialogType = "Common.GeneralOptionyn"), DefaultValue("No"), LookupInclude]
    public String RateEdit
    {
        get => fields.RateEdit[this];
        set => fields.RateEdit[this] = value;
    }

    /// <summary>
    /// Maps to the ColHdrHideYN column; same Yes/No lookup and "No" default as the other flags.
    /// </summary>
    [DisplayName("Col Hdr Hide Yn"), Size(3), Column("ColHdrHideYN"), LookupEditor(typeof(GeneralOptionynRow), DialogType = "Common.GeneralOptionyn"), DefaultValue("No"), LookupInclude]
    public String ColHdrHideYn
    {
        get => fields.ColHdrHideYn[this];
        set => fields.ColHdrHideYn[this] = value;
    }

    /// <summary>
    /// Maps to the IPDRate column.
    /// </summary>
    [DisplayName("Ipd Rate"), Size(18), Scale(2), Column("IPDRate"), LookupInclude]
    public Decimal? IpdRate
    {
        get => fields.IpdRate[this];
        set => fields.IpdRate[this] = value;
    }

    [DisplayName("Test Type"), Size(20), LookupInclude]
    public String TestType
    {
        get => fields.TestType[this];
        set => fields.TestType[this] = value;
    }

    /// <summary>
    /// Holds at most one character.
    /// </summary>
    [DisplayName("Round"), Size(1), LookupInclude]
    public String Round
    {
        get => fields.Round[this];
        set => fields.Round[this] = value;
    }

    [DisplayName("Work Sheet Remarks"), Size(5000), LookupInclude]
    public String WorkSheetRemarks
    {
        get => fields.WorkSheetRemarks[this];
        set => fields.WorkSheetRemarks[this] = value;
    }

    [DisplayName("New Test Remarks"), Size(8000), LookupInclude]
    public String NewTestRemarks
    {
        get => fields.NewTestRemarks[this];
        set => fields.NewTestRemarks[this] = value;
    }

    [DisplayName("Night Charges"), Size(18), Scale(2), LookupInclude]
    public Decimal? NightCharges
    {
        get => fields.NightCharges[this];
        set => fields.NightCharges[this] = value;
    }

    [DisplayName("New Born From Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? NewBornFromValue
    {
        get => fields.NewBornFromValue[this];
        set => fields.NewBornFromValue[this] = value;
    }

    [DisplayName("New Born To Value"), Size(18), Scale(2), LookupInclude]
    public Decimal? NewBornToValue
    {
        get => fields.NewBornToValue[this];
        set => fields.NewBornToValue[this] = value;
    }

    /// <summary>
    /// Unlike the Pos Neg fields of the other age groups, this one has no lookup editor and no
    /// default, so it is entered as plain text.
    /// </summary>
    [DisplayName("New Born Pos Neg"), Size(10), LookupInclude]
    public String NewBornPosNeg
    {
        get => fields.NewBornPosNeg[this];
        set => fields.NewBornPosNeg[this] = value;
    }

    [DisplayName("New Born Remarks"), Size(3000), LookupInclude]
    public String NewBornRemarks
    {
        get => fields.NewBornRemarks[this];
        set => fields.NewBornRemarks[this] = value;
    }

    /// <summary>
    /// Stored in the WordYN column as an integer, while the property exposes it as the widolYN
    /// enum. The getter casts the stored int to the enum, and the setter casts back. C# enum casts
    /// do not check the value, so an integer with no matching member comes through unchanged. New
    /// rows default to 1.
    /// </summary>
    [DisplayName("Widol Yn"), Size(1), Column("WordYN"), DefaultValue("1"), LookupInclude]
    public widolYN? WordYn
    {
        get => (widolYN?)fields.WordYn[this];
        set => fields.WordYn[this] = (Int32?)value;
    }

    [DisplayName("Work Sheet Prn Yn"), Size(3), Column("WorkSheetPrnYN"), LookupEditor(typeof(GeneralOptionynRow), DialogType = "Common.GeneralOptionyn"), DefaultValue("No"), LookupInclude]
    public String WorkSheetPrnYn
    {
        get => fields.WorkSheetPrnYn[this];
        set => fields.WorkSheetPrnYn[this] = value;
    }

    /// <summary>
    /// Required, up to 15 characters.
    /// </summary>
    [DisplayName("Short Name"), Size(15), NotNull, LookupInclude]
    public String ShortName
    {
        get => fields.ShortName[this];
        set => fields.ShortName[this] = value;
    }

    /// <summary>
    /// Maps to the TAT column and holds up to 5 characters of text rather than a number.
    /// </summary>
    [DisplayName("Tat"), Size(5), Column("TAT"), LookupInclude]
    public String Tat
    {
        get => fields.Tat[this];
        set => fields.Tat[this] = value;
    }

    [DisplayName("Intl Price"), Size(18), Scale(2), LookupInclude]
    public Decimal? IntlPrice
    {
        get => fields.IntlPrice[this];
        set => fields.IntlPrice[this] = value;
    }

    [DisplayName("Tst Mach Code"), Size(50), LookupInclude]
    public String TstMachCode
    {
        get => fields.TstMachCode[this];
        set => fields.TstMachCode[this] = value;
    }

    [DisplayName("Male Rctv Non Rctv"), Size(15), LookupInclude]
    public String MaleRctvNonRctv
    {
        get => fields.MaleRctvNonRctv[this];
        set => fields.MaleRctvNonRctv[this] = value;
    }

    [DisplayName("Female Rctv Non Rctv"), Size(15), LookupInclude]
    public String FemaleRctvNonRctv
    {
        get => fields.FemaleRctvNonRctv[this];
        set => fields.FemaleRctvNonRctv[this] = value;
    }

    [DisplayName("Child Rctv Non Rctv"), Size(15), LookupInclude]
    public String ChildRctvNonRctv
    {
        get => fields.ChildRctvNonRctv[this];
        set => fields.ChildRctvNonRctv[this] = value;
    }

    [DisplayName("Infant Rctv Non Rctv"), Size(15), LookupInclude]
    public String InfantRctvNonRctv
    {
        get => fields.InfantRctvNonRctv[this];
        set => fields.InfantRctvNonRctv[this] = value;
    }

    [DisplayName("New Born Rctv Non Rctv"), Size(15), LookupInclude]
    public String NewBornRctvNonRctv
    {
        get => fields.NewBornRctvNonRctv[this];
        set => fields.NewBornRctvNonRctv[this] = value;
    }

    /// <summary>
    /// Binary stream column. Size 2147483647 is Int32.MaxValue, so no length is enforced here.
    /// Hidden keeps it out of grids and forms.
    /// </summary>
    [DisplayName("Remarks1"), Size(2147483647), LookupInclude, Hidden]
    public Stream Remarks1
    {
        get => fields.Remarks1[this];
        set => fields.Remarks1[this] = value;
    }

    [DisplayName("Remarks New"), Size(2147483647), LookupInclude, Hidden]
    public Stream RemarksNew
    {
        get => fields.RemarksNew[this];
        set => fields.RemarksNew[this] = value;
    }

    /// <summary>
    /// SetFieldFlags adds Calculated and removes no flags, so the row does not write this value
    /// itself. Through IRowVersionRow it is compared on update to detect a change made after this
    /// copy was loaded.
    /// </summary>
    [DisplayName("Row Version"), NotNull, SetFieldFlags(FieldFlags.Calculated, FieldFlags.None), LookupInclude]
    public Byte[] RowVersion { get => fields.RowVersion[this]; set => fields.RowVersion[this] = value; }
    /// <summary>
    /// Explicit interface member that hands the framework the field to use for the concurrency
    /// check.
    /// </summary>
    IField IRowVersionRow.RowVersionField => fields.RowVersion;

    /// <summary>
    /// Creates a row with the shared field set for this type.
    /// </summary>
    public MasterHostTestRow()
    {
    }

    /// <summary>
    /// Creates a row bound to a given field set, such as an aliased copy used in joins.
    /// </summary>
    public MasterHostTestRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// Each field is linked to the property of the same name, so renaming one side breaks the
    /// mapping. Shared members come from LoggingRowFields.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField TestCode;
        public StringField TestName;
        public Int64Field CategoryId;
        public StringField TestColourName;
        public StringField Method;
        public StringField Unit;
        public DecimalField Price;
        public Int32Field PrintSrNo;
        public StringField Remarks;
        public StringField RemarkColourName;
        public Int32Field ReportDays;
        public Int64Field MaleNormalId;
        public StringField MaleNormalValues;
        public DecimalField MaleFromValue;
        public DecimalField MaleToValue;
        public StringField MalePosNeg;
        public StringField MaleRemarks;
        public DecimalField FemaleFromValue;
        public DecimalField FemaleToValue;
        public StringField FemalePosNeg;
        public StringField FemaleRemarks;
        public DecimalField ChildFromValue;
        public DecimalField ChildToValue;
        public StringField ChildPosNeg;
        public StringField ChildRemarks;
        public DecimalField InfantFromValue;
        public DecimalField InfantToValue;
        public StringField InfantPosNeg;
        public StringField InfantRemarks;
        public StringField SubCategory;
        /// <summary>
        /// Holds the loaded detail rows for LineItems in memory. There is no database column for
        /// it.
        /// </summary>
        public readonly RowListField<MasterHostTestSubRow> LineItems;
        public readonly RowListField<MasterHostWidalTestRow> LineItems1;
        public StringField MethodColour;
        public StringField TypeColour;
        public StringField DisAllow;
        public StringField RateEdit;
        public StringField ColHdrHideYn;
        public DecimalField IpdRate;
        public StringField TestType;
        public StringField Round;
        public StringField WorkSheetRemarks;
        public StringField NewTestRemarks;
        public DecimalField NightCharges;
        public DecimalField NewBornFromValue;
        public DecimalField NewBornToValue;
        public StringField NewBornPosNeg;
        public StringField NewBornRemarks;
        /// <summary>
        /// Plain integer field; the enum conversion happens only in the WordYn property.
        /// </summary>
        public Int32Field WordYn;
        public StringField WorkSheetPrnYn;
        public StringField ShortName;
        public StringField Tat;
        public DecimalField IntlPrice;
        public StringField TstMachCode;
        public StringField MaleRctvNonRctv;
        public StringField FemaleRctvNonRctv;
        public StringField ChildRctvNonRctv;
        public StringField InfantRctvNonRctv;
        public StringField NewBornRctvNonRctv;
        public StreamField Remarks1;
        public StreamField RemarksNew;
        /// <summary>
        /// Backs the join expression on CategoryName.
        /// </summary>
        public StringField CategoryName;
        /// <summary>
        /// Holds the raw row version bytes used by the concurrency check.
        /// </summary>
        public ByteArrayField RowVersion;
    }
}
