/*
 * Maps each line of a billing charge entry to the Trans_Host_BillingChargeDetail table as a
 * Serenity row, so the framework can query, insert and update these lines. The first properties
 * are the table's own columns: the parent entry, charge, doctor, unit count, rate, amounts and
 * links to sale and lab documents. Every property after Date is a view-only value read through one
 * of three left joins: the billing entry header (jThbDocid), the charge master (jChargeCode) or
 * the doctor master (jDoctorCode). Each property stores its value in a same-named field object of
 * the nested RowFields class, which is how the framework reads and writes rows.
 */
using System;
using System.ComponentModel;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Microsoft.Extensions.Configuration;
using MyRow = TellaNex.IPD.TransHostBillingChargeDetailRow;

namespace TellaNex.IPD
{
    /// <summary>
    /// The row uses the connection string named Default. Read and modify both require the same
    /// permission key, so a user who can see these lines can also change them.
    /// </summary>
    [ConnectionKey("Default"), Module("IPD"), TableName("[dbo].[Trans_Host_BillingChargeDetail]")]
    [DisplayName("Trans Host Billing Charge Detail"), InstanceName("Trans Host Billing Charge Detail")]
    [ReadPermission("IPD:TranshostbillchargDetail")]
    [ModifyPermission("IPD:TranshostbillchargDetail")]
    public sealed class TransHostBillingChargeDetailRow : LoggingRow<MyRow.RowFields>, IIdRow, IEntityWithJoins
    {
        /// <summary>
        /// DocId is the IdProperty, so IIdRow lookups, loads and deletes go by this value. Identity
        /// means the database assigns it on insert, and callers should leave it null when creating
        /// a row.
        /// </summary>
        [DisplayName("Doc Id"), Identity, IdProperty]
        public long? DocId { get => fields.DocId[this]; set => fields.DocId[this] = value; }

        /// <summary>
        /// Links the line to its parent entry through the DocId column of
        /// Trans_Host_BillingChargeEntry. The LeftJoin alias jThbDocid is what every ThbDocid*
        /// expression below refers to, so renaming the alias breaks all of them. TextualField makes
        /// the UI show ThbDocidVType in place of the raw number. Hidden keeps the link out of
        /// generated forms and grids.
        /// </summary>
        [DisplayName("Thb Docid"), Column("THBDocid"), Hidden, ForeignKey("[dbo].[Trans_Host_BillingChargeEntry]", "DocId"), LeftJoin("jThbDocid"), TextualField("ThbDocidVType")]
        public long? ThbDocid { get => fields.ThbDocid[this]; set => fields.ThbDocid[this] = value; }

        /// <summary>
        /// SrNo carries the PrimaryKey flag while DocId is the IdProperty, so the key used for row
        /// identity and the column marked as primary are different.
        /// </summary>
        [DisplayName("Sr No"), PrimaryKey]
        public int? SrNo { get => fields.SrNo[this]; set => fields.SrNo[this] = value; }

        /// <summary>
        /// NotNull makes a charge code required before save. The join jChargeCode supplies the
        /// ChargeCode* view fields, and TextualField shows ChargeCodeChargeName in place of the
        /// number. The lookup editor offers only charges whose IsActive equals 1, so a line that
        /// points at a deactivated charge shows a code that is no longer in the list. InplaceAdd
        /// lets the user create a charge from the editor through the named dialog.
        /// </summary>
        [DisplayName("Charge Code"), NotNull, ForeignKey("[dbo].[Master_Host_Charge]", "ChargeCode"), LeftJoin("jChargeCode"), TextualField("ChargeCodeChargeName")]
        [LookupEditor(typeof(TellaNex.Opdmaster.MasterHostChargeRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1" ,DialogType = "Opdmaster.MasterHostCharge")]
        public long? ChargeCode { get => fields.ChargeCode[this]; set => fields.ChargeCode[this] = value; }

        /// <summary>
        /// Unlike ChargeCode, the doctor is optional: there is no NotNull, and a null value leaves
        /// the jDoctorCode join unmatched, so every DoctorCode* view field reads null. The lookup
        /// is limited to doctors with IsActive equal to 1, and InplaceAdd opens the named doctor
        /// dialog.
        /// </summary>
        [DisplayName("Doctor Code"), ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jDoctorCode"), TextualField("DoctorCodeDoctorName")]
        [LookupEditor(typeof(TellaNex.LAB.MasterDoctorRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1" ,DialogType = "LAB.MasterDoctor")]
        public long? DoctorCode { get => fields.DoctorCode[this]; set => fields.DoctorCode[this] = value; }

        /// <summary>
        /// Unit is a required whole-number count stored as a 64-bit value, so fractional quantities
        /// cannot be recorded.
        /// </summary>
        [DisplayName("Unit"), NotNull]
        public long? Unit { get => fields.Unit[this]; set => fields.Unit[this] = value; }

        /// <summary>
        /// Size 18 and Scale 2 declare a decimal with two fractional digits, so a rate such as
        /// 12.345 cannot be kept exactly.
        /// </summary>
        [DisplayName("Rate"), Size(18), Scale(2), NotNull]
        public decimal? Rate { get => fields.Rate[this]; set => fields.Rate[this] = value; }

        /// <summary>
        /// Amount is required and stored separately. Nothing in this row derives it from Rate and
        /// Unit, so any code that saves a line must supply it.
        /// </summary>
        [DisplayName("Amount"), Size(18), Scale(2), NotNull]
        public decimal? Amount { get => fields.Amount[this]; set => fields.Amount[this] = value; }

        /// <summary>
        /// Hidden from generated forms and grids, so this value is set only by code, not entered by
        /// users.
        /// </summary>
        [DisplayName("Room Post Date"), Hidden]
        public DateTime? RoomPostDate { get => fields.RoomPostDate[this]; set => fields.RoomPostDate[this] = value; }

        /// <summary>
        /// The Column attribute maps to SaleDocID because the database column name differs in case
        /// from the property.
        /// </summary>
        [DisplayName("Sale Doc Id"), Column("SaleDocID"), Hidden]
        public long? SaleDocId { get => fields.SaleDocId[this]; set => fields.SaleDocId[this] = value; }

        [DisplayName("Lab Doc Id"), Hidden]
        public long? LabDocId { get => fields.LabDocId[this]; set => fields.LabDocId[this] = value; }

        /// <summary>
        /// DisAmount is optional and has no NotNull, so a line with no discount saves with a null
        /// value, not zero.
        /// </summary>
        [DisplayName("Dis Amount"), Size(18), Scale(2)]
        public decimal? DisAmount { get => fields.DisAmount[this]; set => fields.DisAmount[this] = value; }

        [DisplayName("Date"), Size(18), Scale(2)]
        public DateTime? Date { get => fields.Date[this]; set => fields.Date[this] = value; }

        /// <summary>
        /// This is the first of the view-only fields from the jThbDocid join. Expression fields are
        /// read through the join on queries and are not saved by inserts or updates on this table,
        /// so setting one on a new row has no effect on the header.
        /// </summary>
        [DisplayName("Thb Docid V Type"), Expression("jThbDocid.[V_Type]")]
        public string ThbDocidVType { get => fields.ThbDocidVType[this]; set => fields.ThbDocidVType[this] = value; }

        [DisplayName("Thb Docid V No"), Expression("jThbDocid.[V_No]")]
        public string ThbDocidVNo { get => fields.ThbDocidVNo[this]; set => fields.ThbDocidVNo[this] = value; }

        [DisplayName("Thb Docid V Date"), Expression("jThbDocid.[V_Date]")]
        public DateTime? ThbDocidVDate { get => fields.ThbDocidVDate[this]; set => fields.ThbDocidVDate[this] = value; }

        /// <summary>
        /// Header values such as IPDDocID and UHID are reachable only through this join. When
        /// ThbDocid is null or points at no header row, they all come back null.
        /// </summary>
        [DisplayName("Thb Docid Ipd Doc Id"), Expression("jThbDocid.[IPDDocID]")]
        public long? ThbDocidIpdDocId { get => fields.ThbDocidIpdDocId[this]; set => fields.ThbDocidIpdDocId[this] = value; }

        [DisplayName("Thb Docid Ipd No"), Expression("jThbDocid.[IPDNo]")]
        public long? ThbDocidIpdNo { get => fields.ThbDocidIpdNo[this]; set => fields.ThbDocidIpdNo[this] = value; }

        [DisplayName("Thb Docid Uhid"), Expression("jThbDocid.[UHID]")]
        public long? ThbDocidUhid { get => fields.ThbDocidUhid[this]; set => fields.ThbDocidUhid[this] = value; }

        [DisplayName("Thb Docid Sale Doc Id"), Expression("jThbDocid.[SaleDocID]")]
        public long? ThbDocidSaleDocId { get => fields.ThbDocidSaleDocId[this]; set => fields.ThbDocidSaleDocId[this] = value; }

        [DisplayName("Thb Docid Lab Doc Id"), Expression("jThbDocid.[LabDocId]")]
        public long? ThbDocidLabDocId { get => fields.ThbDocidLabDocId[this]; set => fields.ThbDocidLabDocId[this] = value; }

        [DisplayName("Thb Docid Total Amount"), Expression("jThbDocid.[TotalAmount]")]
        public decimal? ThbDocidTotalAmount { get => fields.ThbDocidTotalAmount[this]; set => fields.ThbDocidTotalAmount[this] = value; }

        [DisplayName("Thb Docid Remark"), Expression("jThbDocid.[Remark]")]
        public string ThbDocidRemark { get => fields.ThbDocidRemark[this]; set => fields.ThbDocidRemark[this] = value; }

        [DisplayName("Thb Docid Insert Date"), Expression("jThbDocid.[InsertDate]")]
        public DateTime? ThbDocidInsertDate { get => fields.ThbDocidInsertDate[this]; set => fields.ThbDocidInsertDate[this] = value; }

        [DisplayName("Thb Docid Insert User Id"), Expression("jThbDocid.[InsertUserId]")]
        public int? ThbDocidInsertUserId { get => fields.ThbDocidInsertUserId[this]; set => fields.ThbDocidInsertUserId[this] = value; }

        [DisplayName("Thb Docid Update Date"), Expression("jThbDocid.[UpdateDate]")]
        public DateTime? ThbDocidUpdateDate { get => fields.ThbDocidUpdateDate[this]; set => fields.ThbDocidUpdateDate[this] = value; }

        [DisplayName("Thb Docid Update User Id"), Expression("jThbDocid.[UpdateUserId]")]
        public int? ThbDocidUpdateUserId { get => fields.ThbDocidUpdateUserId[this]; set => fields.ThbDocidUpdateUserId[this] = value; }

        [DisplayName("Thb Docid Delete Date"), Expression("jThbDocid.[DeleteDate]")]
        public DateTime? ThbDocidDeleteDate { get => fields.ThbDocidDeleteDate[this]; set => fields.ThbDocidDeleteDate[this] = value; }

        [DisplayName("Thb Docid Delete User Id"), Expression("jThbDocid.[DeleteUserId]")]
        public int? ThbDocidDeleteUserId { get => fields.ThbDocidDeleteUserId[this]; set => fields.ThbDocidDeleteUserId[this] = value; }

        [DisplayName("Thb Docid Is Active"), Expression("jThbDocid.[IsActive]")]
        public int? ThbDocidIsActive { get => fields.ThbDocidIsActive[this]; set => fields.ThbDocidIsActive[this] = value; }

        /// <summary>
        /// NameProperty makes the charge name the row's display name, used where the framework
        /// shows a single text for a row.
        /// </summary>
        [DisplayName("Charge Code Charge Name"), Expression("jChargeCode.[ChargeName]"), NamePropertyAttribute]
        public string ChargeCodeChargeName { get => fields.ChargeCodeChargeName[this]; set => fields.ChargeCodeChargeName[this] = value; }

        [DisplayName("Charge Code Charge Grp Code"), Expression("jChargeCode.[ChargeGrpCode]")]
        public long? ChargeCodeChargeGrpCode { get => fields.ChargeCodeChargeGrpCode[this]; set => fields.ChargeCodeChargeGrpCode[this] = value; }

        [DisplayName("Charge Code Print Sr No"), Expression("jChargeCode.[PrintSrNo]")]
        public int? ChargeCodePrintSrNo { get => fields.ChargeCodePrintSrNo[this]; set => fields.ChargeCodePrintSrNo[this] = value; }

        /// <summary>
        /// RateEditable and DiscountAllow are read as strings from the charge master. This row
        /// applies neither to Rate nor to DisAmount, so any use of them must come from code that
        /// reads these fields.
        /// </summary>
        [DisplayName("Charge Code Rate Editable"), Expression("jChargeCode.[RateEditable]")]
        public string ChargeCodeRateEditable { get => fields.ChargeCodeRateEditable[this]; set => fields.ChargeCodeRateEditable[this] = value; }

        [DisplayName("Charge Code Rate"), Expression("jChargeCode.[Rate]")]
        public decimal? ChargeCodeRate { get => fields.ChargeCodeRate[this]; set => fields.ChargeCodeRate[this] = value; }

        [DisplayName("Charge Code Discount Allow"), Expression("jChargeCode.[DiscountAllow]")]
        public string ChargeCodeDiscountAllow { get => fields.ChargeCodeDiscountAllow[this]; set => fields.ChargeCodeDiscountAllow[this] = value; }

        [DisplayName("Charge Code Nature"), Expression("jChargeCode.[Nature]")]
        public string ChargeCodeNature { get => fields.ChargeCodeNature[this]; set => fields.ChargeCodeNature[this] = value; }

        [DisplayName("Charge Code Type"), Expression("jChargeCode.[Type]")]
        public string ChargeCodeType { get => fields.ChargeCodeType[this]; set => fields.ChargeCodeType[this] = value; }

        [DisplayName("Charge Code Main Cat Rate"), Expression("jChargeCode.[MainCatRate]")]
        public decimal? ChargeCodeMainCatRate { get => fields.ChargeCodeMainCatRate[this]; set => fields.ChargeCodeMainCatRate[this] = value; }

        [DisplayName("Charge Code Insert Date"), Expression("jChargeCode.[InsertDate]")]
        public DateTime? ChargeCodeInsertDate { get => fields.ChargeCodeInsertDate[this]; set => fields.ChargeCodeInsertDate[this] = value; }

        [DisplayName("Charge Code Insert User Id"), Expression("jChargeCode.[InsertUserId]")]
        public int? ChargeCodeInsertUserId { get => fields.ChargeCodeInsertUserId[this]; set => fields.ChargeCodeInsertUserId[this] = value; }

        [DisplayName("Charge Code Update Date"), Expression("jChargeCode.[UpdateDate]")]
        public DateTime? ChargeCodeUpdateDate { get => fields.ChargeCodeUpdateDate[this]; set => fields.ChargeCodeUpdateDate[this] = value; }

        [DisplayName("Charge Code Update User Id"), Expression("jChargeCode.[UpdateUserId]")]
        public int? ChargeCodeUpdateUserId { get => fields.ChargeCodeUpdateUserId[this]; set => fields.ChargeCodeUpdateUserId[this] = value; }

        [DisplayName("Charge Code Delete Date"), Expression("jChargeCode.[DeleteDate]")]
        public DateTime? ChargeCodeDeleteDate { get => fields.ChargeCodeDeleteDate[this]; set => fields.ChargeCodeDeleteDate[this] = value; }

        [DisplayName("Charge Code Delete User Id"), Expression("jChargeCode.[DeleteUserId]")]
        public int? ChargeCodeDeleteUserId { get => fields.ChargeCodeDeleteUserId[this]; set => fields.ChargeCodeDeleteUserId[this] = value; }

        [DisplayName("Charge Code Is Active"), Expression("jChargeCode.[IsActive]")]
        public int? ChargeCodeIsActive { get => fields.ChargeCodeIsActive[this]; set => fields.ChargeCodeIsActive[this] = value; }

        /// <summary>
        /// The doctor master's own DoctorCode text column is exposed as DoctorCode1 because the
        /// name DoctorCode is already taken by the numeric foreign key above.
        /// </summary>
        [DisplayName("Doctor Code"), Expression("jDoctorCode.[DoctorCode]")]
        public string DoctorCode1 { get => fields.DoctorCode1[this]; set => fields.DoctorCode1[this] = value; }

        [DisplayName("Doctor Code Doctor Name"), Expression("jDoctorCode.[DoctorName]")]
        public string DoctorCodeDoctorName { get => fields.DoctorCodeDoctorName[this]; set => fields.DoctorCodeDoctorName[this] = value; }

        [DisplayName("Doctor Code Specialisation Code"), Expression("jDoctorCode.[SpecialisationCode]")]
        public long? DoctorCodeSpecialisationCode { get => fields.DoctorCodeSpecialisationCode[this]; set => fields.DoctorCodeSpecialisationCode[this] = value; }

        [DisplayName("Doctor Code Mobile No"), Expression("jDoctorCode.[MobileNo]")]
        public string DoctorCodeMobileNo { get => fields.DoctorCodeMobileNo[this]; set => fields.DoctorCodeMobileNo[this] = value; }

        [DisplayName("Doctor Code E Mail"), Expression("jDoctorCode.[EMail]")]
        public string DoctorCodeEMail { get => fields.DoctorCodeEMail[this]; set => fields.DoctorCodeEMail[this] = value; }

        [DisplayName("Doctor Code Remarks"), Expression("jDoctorCode.[Remarks]")]
        public string DoctorCodeRemarks { get => fields.DoctorCodeRemarks[this]; set => fields.DoctorCodeRemarks[this] = value; }

        [DisplayName("Doctor Code Department Code"), Expression("jDoctorCode.[DepartmentCode]")]
        public long? DoctorCodeDepartmentCode { get => fields.DoctorCodeDepartmentCode[this]; set => fields.DoctorCodeDepartmentCode[this] = value; }

        [DisplayName("Doctor Code Nature"), Expression("jDoctorCode.[Nature]")]
        public string DoctorCodeNature { get => fields.DoctorCodeNature[this]; set => fields.DoctorCodeNature[this] = value; }

        [DisplayName("Doctor Code Opd Validity"), Expression("jDoctorCode.[OpdValidity]")]
        public int? DoctorCodeOpdValidity { get => fields.DoctorCodeOpdValidity[this]; set => fields.DoctorCodeOpdValidity[this] = value; }

        /// <summary>
        /// The doctor charge columns use DoubleField, not DecimalField, so their values come back
        /// as double and can carry binary rounding when mixed with the decimal amounts of this row.
        /// </summary>
        [DisplayName("Doctor Code Opd Charges"), Expression("jDoctorCode.[OpdCharges]")]
        public double? DoctorCodeOpdCharges { get => fields.DoctorCodeOpdCharges[this]; set => fields.DoctorCodeOpdCharges[this] = value; }

        [DisplayName("Doctor Code Opd Commision"), Expression("jDoctorCode.[OpdCommision]")]
        public double? DoctorCodeOpdCommision { get => fields.DoctorCodeOpdCommision[this]; set => fields.DoctorCodeOpdCommision[this] = value; }

        [DisplayName("Doctor Code Casuality Charge"), Expression("jDoctorCode.[CasualityCharge]")]
        public double? DoctorCodeCasualityCharge { get => fields.DoctorCodeCasualityCharge[this]; set => fields.DoctorCodeCasualityCharge[this] = value; }

        [DisplayName("Doctor Code Insert Date"), Expression("jDoctorCode.[InsertDate]")]
        public DateTime? DoctorCodeInsertDate { get => fields.DoctorCodeInsertDate[this]; set => fields.DoctorCodeInsertDate[this] = value; }

        [DisplayName("Doctor Code Insert User Id"), Expression("jDoctorCode.[InsertUserId]")]
        public int? DoctorCodeInsertUserId { get => fields.DoctorCodeInsertUserId[this]; set => fields.DoctorCodeInsertUserId[this] = value; }

        [DisplayName("Doctor Code Update Date"), Expression("jDoctorCode.[UpdateDate]")]
        public DateTime? DoctorCodeUpdateDate { get => fields.DoctorCodeUpdateDate[this]; set => fields.DoctorCodeUpdateDate[this] = value; }

        [DisplayName("Doctor Code Update User Id"), Expression("jDoctorCode.[UpdateUserId]")]
        public int? DoctorCodeUpdateUserId { get => fields.DoctorCodeUpdateUserId[this]; set => fields.DoctorCodeUpdateUserId[this] = value; }

        [DisplayName("Doctor Code Delete Date"), Expression("jDoctorCode.[DeleteDate]")]
        public DateTime? DoctorCodeDeleteDate { get => fields.DoctorCodeDeleteDate[this]; set => fields.DoctorCodeDeleteDate[this] = value; }

        [DisplayName("Doctor Code Delete User Id"), Expression("jDoctorCode.[DeleteUserId]")]
        public int? DoctorCodeDeleteUserId { get => fields.DoctorCodeDeleteUserId[this]; set => fields.DoctorCodeDeleteUserId[this] = value; }

        [DisplayName("Doctor Code Is Active"), Expression("jDoctorCode.[IsActive]")]
        public int? DoctorCodeIsActive { get => fields.DoctorCodeIsActive[this]; set => fields.DoctorCodeIsActive[this] = value; }

        /// <summary>
        /// Parameterless constructor used by the framework and by callers building new rows. It
        /// relies on the base class for its field set.
        /// </summary>
        public TransHostBillingChargeDetailRow() { }

        /// <summary>
        /// Builds the row over a given RowFields instance, for cases that need a separate field
        /// set, such as an aliased query.
        /// </summary>
        public TransHostBillingChargeDetailRow(MyRow.RowFields fields) : base(fields) { }

        /// <summary>
        /// Holds one field object per property of the row. The property accessors index these
        /// fields with the row instance to get and set values. Serenity pairs a property with its
        /// field by name, so adding, renaming or retyping a property needs the same change here, or
        /// that property fails to map.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            /// <summary>
            /// DocId through Date are the table's own columns, the ones an insert or update writes.
            /// </summary>
            public Int64Field DocId;
            public Int64Field ThbDocid;
            public Int32Field SrNo;
            public Int64Field ChargeCode;
            public Int64Field DoctorCode;
            public Int64Field Unit;
            public DecimalField Rate;
            public DecimalField Amount;
            public DateTimeField RoomPostDate;
            public Int64Field SaleDocId;
            public Int64Field LabDocId;
            public DecimalField DisAmount;
            public DateTimeField Date;
            /// <summary>
            /// ThbDocidVType through DoctorCodeIsActive are join expressions. They are filled on
            /// queries only, in the same order as the three join blocks of properties above.
            /// </summary>
            public StringField ThbDocidVType;
            public StringField ThbDocidVNo;
            public DateTimeField ThbDocidVDate;
            public Int64Field ThbDocidIpdDocId;
            public Int64Field ThbDocidIpdNo;
            public Int64Field ThbDocidUhid;
            public Int64Field ThbDocidSaleDocId;
            public Int64Field ThbDocidLabDocId;
            public DecimalField ThbDocidTotalAmount;
            public StringField ThbDocidRemark;
            public DateTimeField ThbDocidInsertDate;
            public Int32Field ThbDocidInsertUserId;
            public DateTimeField ThbDocidUpdateDate;
            public Int32Field ThbDocidUpdateUserId;
            public DateTimeField ThbDocidDeleteDate;
            public Int32Field ThbDocidDeleteUserId;
            public Int32Field ThbDocidIsActive;
            public StringField ChargeCodeChargeName;
            public Int64Field ChargeCodeChargeGrpCode;
            public Int32Field ChargeCodePrintSrNo;
            public StringField ChargeCodeRateEditable;
            public DecimalField ChargeCodeRate;
            public StringField ChargeCodeDiscountAllow;
            public StringField ChargeCodeNature;
            public StringField ChargeCodeType;
            public DecimalField ChargeCodeMainCatRate;
            public DateTimeField ChargeCodeInsertDate;
            public Int32Field ChargeCodeInsertUserId;
            public DateTimeField ChargeCodeUpdateDate;
            public Int32Field ChargeCodeUpdateUserId;
            public DateTimeField ChargeCodeDeleteDate;
            public Int32Field ChargeCodeDeleteUserId;
            public Int32Field ChargeCodeIsActive;
            /// <summary>
            /// DoctorCode1 is a StringField because it holds the master's text code, while
            /// DoctorCode above is the Int64Field key.
            /// </summary>
            public StringField DoctorCode1;
            public StringField DoctorCodeDoctorName;
            public Int64Field DoctorCodeSpecialisationCode;
            public StringField DoctorCodeMobileNo;
            public StringField DoctorCodeEMail;
            public StringField DoctorCodeRemarks;
            public Int64Field DoctorCodeDepartmentCode;
            public StringField DoctorCodeNature;
            public Int32Field DoctorCodeOpdValidity;
            /// <summary>
            /// These three fields are typed DoubleField to match the double properties. Changing a
            /// property to decimal means changing its field to DecimalField as well.
            /// </summary>
            public DoubleField DoctorCodeOpdCharges;
            public DoubleField DoctorCodeOpdCommision;
            public DoubleField DoctorCodeCasualityCharge;
            public DateTimeField DoctorCodeInsertDate;
            public Int32Field DoctorCodeInsertUserId;
            public DateTimeField DoctorCodeUpdateDate;
            public Int32Field DoctorCodeUpdateUserId;
            public DateTimeField DoctorCodeDeleteDate;
            public Int32Field DoctorCodeDeleteUserId;
            public Int32Field DoctorCodeIsActive;
        }
    }
}
