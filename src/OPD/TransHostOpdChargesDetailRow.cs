/*
 * Maps one detail line of an OPD charges document to the Trans_Host_OPDCharges_Detail table for
 * Serenity's data layer. Each property reads and writes its value through the field object of the
 * same name in RowFields, so the property and field names must stay in step. Three left joins
 * bring in the charges header, the charge master and the doctor master. The expression properties
 * expose those joined columns next to the line's own stored columns. The row computes no values;
 * it only describes columns, keys, joins and editors.
 */
namespace TellaNex.OPD;

using global::Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using System;
using System.ComponentModel;
using MyRow = TellaNex.OPD.TransHostOpdChargesDetailRow;

/// <summary>
/// The connection key selects the "Default" connection. Read, insert, update and delete each have
/// their own permission key, so a user may, for example, view lines without being allowed to change
/// them.
/// </summary>
[ConnectionKey("Default"), Module("OPD"), TableName("[dbo].[Trans_Host_OPDCharges_Detail]")]
[DisplayName("Trans Host Opd Charges Detail"), InstanceName("Trans Host Opd Charges Detail")]
[ReadPermission("OPD:TransHostOpdChargesDetail:View")]
[InsertPermission("OPD:TransHostOpdChargesDetail:Create")]
[UpdatePermission("OPD:TransHostOpdChargesDetail:Update")]
[DeletePermission("OPD:TransHostOpdChargesDetail:Delete")]
public sealed class TransHostOpdChargesDetailRow : LoggingRow<TransHostOpdChargesDetailRow.RowFields>, IIdRow, IEntityWithJoins, INameRow
{
    /// <summary>
    /// Identity marks DocId as generated by the database, so it is left out of inserts. IdProperty
    /// makes it the value IIdRow reports, even though SrNo and ChargeCode carry the primary key
    /// attribute.
    /// </summary>
    [DisplayName("Doc Id"), Identity, IdProperty]
    public long? DocId
    {
        // The field object, indexed by this row, gets or sets this instance's value; every
        // property below follows the same pattern.
        get { return fields.DocId[this]; }
        set { fields.DocId[this] = value; }
    }

    /// <summary>
    /// As the name property, VType is the display text INameRow uses for the row, and QuickSearch
    /// lets the grid's search box filter on it. Size(10) caps it at ten characters.
    /// </summary>
    [DisplayName("V Type"), Column("V_Type"), Size(10), NameProperty, QuickSearch]
    public string VType
    {
        get { return fields.VType[this]; }
        set { fields.VType[this] = value; }
    }

    /// <summary>
    /// VNo is capped at twelve characters. Like VDate, it has no NotNull, so a line may be saved
    /// without it.
    /// </summary>
    [DisplayName("V No"), Column("V_No"), Size(12)]
    public string VNo
    {
        get { return fields.VNo[this]; }
        set { fields.VNo[this] = value; }
    }

    [DisplayName("V Date"), Column("V_Date")]
    public DateTime? VDate
    {
        get { return fields.VDate[this]; }
        set { fields.VDate[this] = value; }
    }

    /// <summary>
    /// Links the line to its header document. Every ChDocid expression below reads from the join
    /// alias jChDocid. Because it is a left join, a line whose header is missing still loads, with
    /// those joined values null.
    /// </summary>
    [DisplayName("Ch Docid"), Column("CHDocid")]
    [ForeignKey("[dbo].[Trans_Host_OPDCharges_Header]", "DocId"), LeftJoin("jChDocid"), TextualField("ChDocidVType")]
    public long? ChDocid
    {
        get { return fields.ChDocid[this]; }
        set { fields.ChDocid[this] = value; }
    }

    /// <summary>
    /// SrNo carries the primary key attribute together with ChargeCode, so the pair of serial
    /// number and charge forms the row's key.
    /// </summary>
    [DisplayName("Sr No")]
    [PrimaryKey]
    public int? SrNo
    {
        get { return fields.SrNo[this]; }
        set { fields.SrNo[this] = value; }
    }

    /// <summary>
    /// The lookup editor offers only charge master entries whose IsActive equals 1. InplaceAdd lets
    /// a user open the Opdmaster.MasterHostCharge dialog from the editor to add one. NotNull means
    /// a line cannot be saved without a charge.
    /// </summary>
    [DisplayName("Charge Code"),
        LookupEditor(typeof(TellaNex.Opdmaster.MasterHostChargeRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "Opdmaster.MasterHostCharge"),
        NotNull, PrimaryKey]
    [ForeignKey("[dbo].[Master_Host_Charge]", "ChargeCode"), LeftJoin("jChargeCode"), TextualField("ChargeCodeChargeName")]
    public long? ChargeCode
    {
        get { return fields.ChargeCode[this]; }
        set { fields.ChargeCode[this] = value; }
    }

    /// <summary>
    /// Unlike ChargeCode, DoctorCode has no NotNull, so a line may be saved without a doctor. Its
    /// editor is likewise filtered to doctors whose IsActive equals 1.
    /// </summary>
    [DisplayName("Doctor Code"),
        LookupEditor(typeof(TellaNex.LAB.MasterDoctorRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterDoctor")]
    [ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jDoctorCode"), TextualField("DoctorCodeDoctorName")]
    public long? DoctorCode
    {
        get { return fields.DoctorCode[this]; }
        set { fields.DoctorCode[this] = value; }
    }

    /// <summary>
    /// Unit, Rate and Amount are all required. This row does not derive Amount from Unit and Rate,
    /// so the value the caller supplies is stored as given.
    /// </summary>
    [DisplayName("Unit"), NotNull]
    public long? Unit
    {
        get { return fields.Unit[this]; }
        set { fields.Unit[this] = value; }
    }

    /// <summary>
    /// Size(18) with Scale(2) describes a decimal of 18 digits with two after the point, so a rate
    /// of 150.5 is held as 150.50.
    /// </summary>
    [DisplayName("Rate"), Size(18), Scale(2), NotNull]
    public decimal? Rate
    {
        get { return fields.Rate[this]; }
        set { fields.Rate[this] = value; }
    }

    [DisplayName("Amount"), Size(18), Scale(2), NotNull]
    public decimal? Amount
    {
        get { return fields.Amount[this]; }
        set { fields.Amount[this] = value; }
    }
    /// <summary>
    /// Fields with an Expression are selected through the join alias and are not stored in this
    /// table. Setting them on a row does not change the header or master records on insert or
    /// update.
    /// </summary>
    [DisplayName("Ch Docid V Type"), Expression("jChDocid.[V_Type]")]
    public string ChDocidVType
    {
        get { return fields.ChDocidVType[this]; }
        set { fields.ChDocidVType[this] = value; }
    }

    [DisplayName("Ch Docid V No"), Expression("jChDocid.[V_No]")]
    public string ChDocidVNo
    {
        get { return fields.ChDocidVNo[this]; }
        set { fields.ChDocidVNo[this] = value; }
    }

    [DisplayName("Ch Docid V Date"), Expression("jChDocid.[V_Date]")]
    public DateTime? ChDocidVDate
    {
        get { return fields.ChDocidVDate[this]; }
        set { fields.ChDocidVDate[this] = value; }
    }

    [DisplayName("Ch Docid Uhid"), Expression("jChDocid.[UHID]")]
    public long? ChDocidUhid
    {
        get { return fields.ChDocidUhid[this]; }
        set { fields.ChDocidUhid[this] = value; }
    }

    [DisplayName("Ch Docid Reciept No"), Expression("jChDocid.[RecieptNo]")]
    public int? ChDocidRecieptNo
    {
        get { return fields.ChDocidRecieptNo[this]; }
        set { fields.ChDocidRecieptNo[this] = value; }
    }

    [DisplayName("Ch Docid Other Charges"), Expression("jChDocid.[OtherCharges]")]
    public decimal? ChDocidOtherCharges
    {
        get { return fields.ChDocidOtherCharges[this]; }
        set { fields.ChDocidOtherCharges[this] = value; }
    }

    [DisplayName("Ch Docid Payment Mode"), Expression("jChDocid.[PaymentMode]")]
    public string ChDocidPaymentMode
    {
        get { return fields.ChDocidPaymentMode[this]; }
        set { fields.ChDocidPaymentMode[this] = value; }
    }

    [DisplayName("Ch Docid Disc Given By Doctor Code"), Expression("jChDocid.[DiscGivenByDoctorCode]")]
    public long? ChDocidDiscGivenByDoctorCode
    {
        get { return fields.ChDocidDiscGivenByDoctorCode[this]; }
        set { fields.ChDocidDiscGivenByDoctorCode[this] = value; }
    }

    [DisplayName("Ch Docid Discount Amount"), Expression("jChDocid.[DiscountAmount]")]
    public decimal? ChDocidDiscountAmount
    {
        get { return fields.ChDocidDiscountAmount[this]; }
        set { fields.ChDocidDiscountAmount[this] = value; }
    }

    [DisplayName("Ch Docid Final Amount"), Expression("jChDocid.[FinalAmount]")]
    public decimal? ChDocidFinalAmount
    {
        get { return fields.ChDocidFinalAmount[this]; }
        set { fields.ChDocidFinalAmount[this] = value; }
    }

    /// <summary>
    /// Reads the header's own ChargeCode column, which is separate from this line's ChargeCode;
    /// nothing here keeps the two equal.
    /// </summary>
    [DisplayName("Ch Docid Charge Code"), Expression("jChDocid.[ChargeCode]")]
    public long? ChDocidChargeCode
    {
        get { return fields.ChDocidChargeCode[this]; }
        set { fields.ChDocidChargeCode[this] = value; }
    }

    /// <summary>
    /// This is the textual field named on ChargeCode, so it is the text shown in place of the
    /// numeric code. LookupInclude marks it to be carried in lookup data.
    /// </summary>
    [DisplayName("Charge Code Charge Name"), Expression("jChargeCode.[ChargeName]"), LookupInclude]
    public string ChargeCodeChargeName
    {
        get { return fields.ChargeCodeChargeName[this]; }
        set { fields.ChargeCodeChargeName[this] = value; }
    }

    [DisplayName("Charge Code Charge Grp Code"), Expression("jChargeCode.[ChargeGrpCode]")]
    public long? ChargeCodeChargeGrpCode
    {
        get { return fields.ChargeCodeChargeGrpCode[this]; }
        set { fields.ChargeCodeChargeGrpCode[this] = value; }
    }

    [DisplayName("Charge Code Print Sr No"), Expression("jChargeCode.[PrintSrNo]")]
    public int? ChargeCodePrintSrNo
    {
        get { return fields.ChargeCodePrintSrNo[this]; }
        set { fields.ChargeCodePrintSrNo[this] = value; }
    }

    /// <summary>
    /// RateEditable and DiscountAllow come through as strings, so any check on them compares stored
    /// text, not a boolean.
    /// </summary>
    [DisplayName("Charge Code Rate Editable"), Expression("jChargeCode.[RateEditable]")]
    public string ChargeCodeRateEditable
    {
        get { return fields.ChargeCodeRateEditable[this]; }
        set { fields.ChargeCodeRateEditable[this] = value; }
    }

    [DisplayName("Charge Code Rate"), Expression("jChargeCode.[Rate]")]
    public decimal? ChargeCodeRate
    {
        get { return fields.ChargeCodeRate[this]; }
        set { fields.ChargeCodeRate[this] = value; }
    }

    [DisplayName("Charge Code Discount Allow"), Expression("jChargeCode.[DiscountAllow]")]
    public string ChargeCodeDiscountAllow
    {
        get { return fields.ChargeCodeDiscountAllow[this]; }
        set { fields.ChargeCodeDiscountAllow[this] = value; }
    }

    [DisplayName("Charge Code Nature"), Expression("jChargeCode.[Nature]")]
    public string ChargeCodeNature
    {
        get { return fields.ChargeCodeNature[this]; }
        set { fields.ChargeCodeNature[this] = value; }
    }

    [DisplayName("Charge Code Type"), Expression("jChargeCode.[Type]")]
    public string ChargeCodeType
    {
        get { return fields.ChargeCodeType[this]; }
        set { fields.ChargeCodeType[this] = value; }
    }

    [DisplayName("Charge Code Main Cat Rate"), Expression("jChargeCode.[MainCatRate]")]
    public decimal? ChargeCodeMainCatRate
    {
        get { return fields.ChargeCodeMainCatRate[this]; }
        set { fields.ChargeCodeMainCatRate[this] = value; }
    }

    /// <summary>
    /// Reads the doctor master's DoctorCode column, which is a string there. This row's own
    /// DoctorCode is the numeric Id that the join matches on.
    /// </summary>
    [DisplayName("Doctor Code5"), Expression("jDoctorCode.[DoctorCode]")]
    public string DoctorCode1
    {
        get { return fields.DoctorCode1[this]; }
        set { fields.DoctorCode1[this] = value; }
    }

    /// <summary>
    /// This is the textual field named on DoctorCode, so it is the text shown for the doctor.
    /// LookupInclude marks it for lookup data.
    /// </summary>
    [DisplayName("Doctor Code Doctor Name"), Expression("jDoctorCode.[DoctorName]"), LookupInclude]
    public string DoctorCodeDoctorName
    {
        get { return fields.DoctorCodeDoctorName[this]; }
        set { fields.DoctorCodeDoctorName[this] = value; }
    }

    [DisplayName("Doctor Code Specialisation Code"), Expression("jDoctorCode.[SpecialisationCode]")]
    public long? DoctorCodeSpecialisationCode
    {
        get { return fields.DoctorCodeSpecialisationCode[this]; }
        set { fields.DoctorCodeSpecialisationCode[this] = value; }
    }

    [DisplayName("Doctor Code Mobile No"), Expression("jDoctorCode.[MobileNo]")]
    public string DoctorCodeMobileNo
    {
        get { return fields.DoctorCodeMobileNo[this]; }
        set { fields.DoctorCodeMobileNo[this] = value; }
    }

    [DisplayName("Doctor Code E Mail"), Expression("jDoctorCode.[EMail]")]
    public string DoctorCodeEMail
    {
        get { return fields.DoctorCodeEMail[this]; }
        set { fields.DoctorCodeEMail[this] = value; }
    }

    [DisplayName("Doctor Code Remarks"), Expression("jDoctorCode.[Remarks]")]
    public string DoctorCodeRemarks
    {
        get { return fields.DoctorCodeRemarks[this]; }
        set { fields.DoctorCodeRemarks[this] = value; }
    }

    [DisplayName("Doctor Code Department Code"), Expression("jDoctorCode.[DepartmentCode]")]
    public long? DoctorCodeDepartmentCode
    {
        get { return fields.DoctorCodeDepartmentCode[this]; }
        set { fields.DoctorCodeDepartmentCode[this] = value; }
    }

    [DisplayName("Doctor Code Nature"), Expression("jDoctorCode.[Nature]")]
    public string DoctorCodeNature
    {
        get { return fields.DoctorCodeNature[this]; }
        set { fields.DoctorCodeNature[this] = value; }
    }

    [DisplayName("Doctor Code Opd Validity"), Expression("jDoctorCode.[OpdValidity]")]
    public int? DoctorCodeOpdValidity
    {
        get { return fields.DoctorCodeOpdValidity[this]; }
        set { fields.DoctorCodeOpdValidity[this] = value; }
    }

    /// <summary>
    /// The doctor charge amounts come through as double, while this row's own Rate and Amount are
    /// decimal, so arithmetic that mixes them needs a conversion.
    /// </summary>
    [DisplayName("Doctor Code Opd Charges"), Expression("jDoctorCode.[OpdCharges]")]
    public double? DoctorCodeOpdCharges
    {
        get { return fields.DoctorCodeOpdCharges[this]; }
        set { fields.DoctorCodeOpdCharges[this] = value; }
    }

    [DisplayName("Doctor Code Opd Commision"), Expression("jDoctorCode.[OpdCommision]")]
    public double? DoctorCodeOpdCommision
    {
        get { return fields.DoctorCodeOpdCommision[this]; }
        set { fields.DoctorCodeOpdCommision[this] = value; }
    }

    [DisplayName("Doctor Code Casuality Charge"), Expression("jDoctorCode.[CasualityCharge]")]
    public double? DoctorCodeCasualityCharge
    {
        get { return fields.DoctorCodeCasualityCharge[this]; }
        set { fields.DoctorCodeCasualityCharge[this] = value; }
    }

    /// <summary>
    /// Reads the same jChargeCode.[ChargeName] column as ChargeCodeChargeName, under a different
    /// display name and without LookupInclude.
    /// </summary>
    [DisplayName("Doctor Code Casuality Charge"), Expression("jChargeCode.[ChargeName]")]
    public string ChargeCodeChargeName1
    {
        get { return fields.ChargeCodeChargeName1[this]; }
        set { fields.ChargeCodeChargeName1[this] = value; }
    }

    /// <summary>
    /// Reads the same jDoctorCode.[DoctorName] column as DoctorCodeDoctorName, again without
    /// LookupInclude.
    /// </summary>
    [DisplayName("Doctor Code Casuality Charge"), Expression("jDoctorCode.[DoctorName]")]
    public string DoctorCodeDoctorName1
    {
        get { return fields.DoctorCodeDoctorName1[this]; }
        set { fields.DoctorCodeDoctorName1[this] = value; }
    }

    /// <summary>
    /// Builds a row on the default field set.
    /// </summary>
    public TransHostOpdChargesDetailRow() : base() { }
    /// <summary>
    /// Builds a row on a field set the caller supplies.
    /// </summary>
    public TransHostOpdChargesDetailRow(RowFields fields) : base(fields) { }

    /// <summary>
    /// Holds one field object per property. Each property getter and setter indexes the field of
    /// the same name, so renaming only one side breaks that property.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        /// <summary>
        /// Each field type must match its property's type, for example Int64Field for long? and
        /// DoubleField for double?, because each getter returns the field's value directly.
        /// </summary>
        public Int64Field DocId;
        public StringField VType;
        public StringField VNo;
        public DateTimeField VDate;
        public Int64Field ChDocid;
        public Int32Field SrNo;
        public Int64Field ChargeCode;
        public Int64Field DoctorCode;
        public Int64Field Unit;
        public DecimalField Rate;
        public DecimalField Amount;
        public StringField ChDocidVType;
        public StringField ChDocidVNo;
        public DateTimeField ChDocidVDate;
        public Int64Field ChDocidUhid;
        public Int32Field ChDocidRecieptNo;
        public DecimalField ChDocidOtherCharges;
        public StringField ChDocidPaymentMode;
        public Int64Field ChDocidDiscGivenByDoctorCode;
        public DecimalField ChDocidDiscountAmount;
        public DecimalField ChDocidFinalAmount;
        public Int64Field ChDocidChargeCode;
        public StringField ChargeCodeChargeName;
        public Int64Field ChargeCodeChargeGrpCode;
        public Int32Field ChargeCodePrintSrNo;
        public StringField ChargeCodeRateEditable;
        public DecimalField ChargeCodeRate;
        public StringField ChargeCodeDiscountAllow;
        public StringField ChargeCodeNature;
        public StringField ChargeCodeType;
        public DecimalField ChargeCodeMainCatRate;
        public StringField DoctorCode1;
        public StringField DoctorCodeDoctorName;
        public Int64Field DoctorCodeSpecialisationCode;
        public StringField DoctorCodeMobileNo;
        public StringField DoctorCodeEMail;
        public StringField DoctorCodeRemarks;
        public Int64Field DoctorCodeDepartmentCode;
        public StringField DoctorCodeNature;
        public Int32Field DoctorCodeOpdValidity;
        public DoubleField DoctorCodeOpdCharges;
        public DoubleField DoctorCodeOpdCommision;
        public DoubleField DoctorCodeCasualityCharge;
        public StringField ChargeCodeChargeName1;
        public StringField DoctorCodeDoctorName1;
    }
}
