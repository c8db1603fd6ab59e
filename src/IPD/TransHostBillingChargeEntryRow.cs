/*
 * Defines the Serenity row for one inpatient billing charge entry in the
 * Trans_Host_BillingChargeEntry table. It holds the entry's stored columns, its list of charge
 * lines, and read-only fields taken from two left joins: jIpdDoc to the inpatient registration and
 * jUhid to the patient. Each property reads and writes its value through the matching field object
 * in the nested RowFields, for this row instance only. The same permission key is used for both
 * reading and changing entries.
 */
namespace TellaNex.IPD
{
    using global::Serenity.ComponentModel;
    using global::Serenity.Data;
    using global::Serenity.Data.Mapping;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using TellaNex;
    using TellaNex.Lookups;

    /// <summary>
    /// The connection key, table name and permission strings shape every query built from this row.
    /// ReadPermission and ModifyPermission name the same key, so any user allowed to list entries
    /// is also allowed to insert, update and delete them.
    /// </summary>
    [ConnectionKey("Default"), Module("IPD"), TableName("[dbo].[Trans_Host_BillingChargeEntry]")]
    [DisplayName("Trans Host Billing Charge Entry"), InstanceName("Trans Host Billing Charge Entry")]
    [ReadPermission(@"IPD:TranHostBillingchargEntry")]
    [ModifyPermission(@"IPD:TranHostBillingchargEntry")]
    public sealed class TransHostBillingChargeEntryRow : LoggingRow<TransHostBillingChargeEntryRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// DocId is an identity column, so the database assigns it on insert and a new entry
        /// arrives with it empty. IdProperty makes it the key that IIdRow exposes. Retrieve,
        /// update, delete and the LineItems relation all locate this entry by that key.
        /// </summary>
        [DisplayName("Doc Id"), Identity, IdProperty]
        public Int64? DocId
        {
            get { return fields.DocId[this]; }
            set { fields.DocId[this] = value; }
        }

        /// <summary>
        /// As the NameProperty, VType is the text INameRow reports as the entry's name. QuickSearch
        /// makes the grid's search box filter on this column. Size(10) limits validated input to 10
        /// characters.
        /// </summary>
        [DisplayName("V Type"), Column("V_Type"), Size(10), QuickSearch, NameProperty]
        public string VType
        {
            get { return fields.VType[this]; }
            set { fields.VType[this] = value; }
        }

        /// <summary>
        /// Size(12) caps the voucher number at 12 characters when the value is validated on save.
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
        /// NotNull means an entry cannot be saved without an admission. The left join under alias
        /// jIpdDoc is the source for every IpdDoc* expression below. Because it is a left join, an
        /// entry whose registration row is gone still loads, with those fields null. TextualField
        /// makes grids show IpdDocVType instead of the raw number.
        /// </summary>
        [DisplayName("Ipd Doc"), Column("IPDDocID"), LookupInclude, LookupEditor(typeof(IPDBillchargLookup), AutoComplete = true), NotNull]
        [ForeignKey("[dbo].[Trans_Host_IPDRegistration]", "DocId"), LeftJoin("jIpdDoc"), TextualField("IpdDocVType")]
        public Int64? IpdDocId
        {
            get { return fields.IpdDocId[this]; }
            set { fields.IpdDocId[this] = value; }
        }

        /// <summary>
        /// IpdNo is a stored column of this table, kept apart from IpdDocId. ReadOnly(true) makes
        /// the form show it without letting the user edit it.
        /// </summary>
        [DisplayName("Ipd No"), Column("IPDNo"), ReadOnly(true)]
        public Int64? IpdNo
        {
            get { return fields.IpdNo[this]; }
            set { fields.IpdNo[this] = value; }
        }

        /// <summary>
        /// Uhid is joined on TransHostPatient.Id, so it holds the patient row's key, not the
        /// patient's UHID number; that number is read through Uhid1. The form shows it read-only,
        /// and grids display the UhidOptPat text in its place.
        /// </summary>
        [DisplayName("Uhid"), Column("UHID"), ReadOnly(true)]
        [ForeignKey("[dbo].[TransHostPatient]", "Id"), LeftJoin("jUhid"), TextualField("UhidOptPat")]
        public Int64? Uhid
        {
            get { return fields.Uhid[this]; }
            set { fields.Uhid[this] = value; }
        }

        /// <summary>
        /// SaleDocId and LabDocId carry no foreign key or join. They are shown as raw numbers, and
        /// nothing in this row checks that they refer to an existing document.
        /// </summary>
        [DisplayName("Sale Doc Id"), Column("SaleDocID")]
        public Int64? SaleDocId
        {
            get { return fields.SaleDocId[this]; }
            set { fields.SaleDocId[this] = value; }
        }

        [DisplayName("Lab Doc Id")]
        public Int64? LabDocId
        {
            get { return fields.LabDocId[this]; }
            set { fields.LabDocId[this] = value; }
        }

        /// <summary>
        /// Size 18 with Scale 2 allows up to 16 digits before the decimal point and 2 after. The
        /// form shows the total read-only, so it is not typed in on this screen.
        /// </summary>
        [DisplayName("Total Amount"), Size(18), Scale(2), ReadOnly(true)]
        public Decimal? TotalAmount
        {
            get { return fields.TotalAmount[this]; }
            set { fields.TotalAmount[this] = value; }
        }

        [DisplayName("Remark"), Size(255)]
        public string Remark
        {
            get { return fields.Remark[this]; }
            set { fields.Remark[this] = value; }
        }

        /// <summary>
        /// Line items are not stored in this table. Serenity's master-detail behavior saves them to
        /// the detail row's table with ThbDocid set to this entry's DocId and loads them back by
        /// that key. Only the columns listed in IncludeColumns are pulled in when reading the list,
        /// so a new detail column shown in the editor must also be added there, by the detail row's
        /// property name.
        /// </summary>
        [DisplayName("Line Items"), NotMapped]
        [MasterDetailRelation(foreignKey: "ThbDocid", IncludeColumns = "ChargeCodeChargeName,DoctorCodeDoctorName")]
        public List<TransHostBillingChargeDetailRow> LineItems
        {
            get { return fields.LineItems[this]; }
            set { fields.LineItems[this] = value; }
        }

        /// <summary>
        /// Each IpdDoc* property below is an expression over jIpdDoc. It is filled when the row is
        /// selected, but it is not a column of this table, so it is left out of insert and update.
        /// A value assigned to it before saving is not stored.
        /// </summary>
        [DisplayName("Ipd Doc Uhidno"), Expression("jIpdDoc.[Uhidno]")]
        public Int64? IpdDocUhidno
        {
            get { return fields.IpdDocUhidno[this]; }
            set { fields.IpdDocUhidno[this] = value; }
        }

        [DisplayName("Ipd Doc V Type"), Expression("jIpdDoc.[V_Type]")]
        public String IpdDocVType
        {
            get { return fields.IpdDocVType[this]; }
            set { fields.IpdDocVType[this] = value; }
        }

        [DisplayName("Ipd Doc V No"), Expression("jIpdDoc.[V_No]")]
        public String IpdDocVNo
        {
            get { return fields.IpdDocVNo[this]; }
            set { fields.IpdDocVNo[this] = value; }
        }

        [DisplayName("Ipd Doc V Date"), Expression("jIpdDoc.[V_Date]")]
        public DateTime? IpdDocVDate
        {
            get { return fields.IpdDocVDate[this]; }
            set { fields.IpdDocVDate[this] = value; }
        }

        [DisplayName("Ipd Doc V Time"), Expression("jIpdDoc.[V_Time]")]
        public String IpdDocVTime
        {
            get { return fields.IpdDocVTime[this]; }
            set { fields.IpdDocVTime[this] = value; }
        }

        [DisplayName("Ipd Doc Room Code"), Expression("jIpdDoc.[RoomCode]")]
        public Int64? IpdDocRoomCode
        {
            get { return fields.IpdDocRoomCode[this]; }
            set { fields.IpdDocRoomCode[this] = value; }
        }

        [DisplayName("Ipd Doc Case Code"), Expression("jIpdDoc.[CaseCode]")]
        public Int64? IpdDocCaseCode
        {
            get { return fields.IpdDocCaseCode[this]; }
            set { fields.IpdDocCaseCode[this] = value; }
        }

        [DisplayName("Ipd Doc Doctor Code"), Expression("jIpdDoc.[DoctorCode]")]
        public Int64? IpdDocDoctorCode
        {
            get { return fields.IpdDocDoctorCode[this]; }
            set { fields.IpdDocDoctorCode[this] = value; }
        }

        [DisplayName("Ipd Doc Ref Doctor Code"), Expression("jIpdDoc.[RefDoctorCode]")]
        public Int64? IpdDocRefDoctorCode
        {
            get { return fields.IpdDocRefDoctorCode[this]; }
            set { fields.IpdDocRefDoctorCode[this] = value; }
        }

        [DisplayName("Ipd Doc Disease"), Expression("jIpdDoc.[Disease]")]
        public String IpdDocDisease
        {
            get { return fields.IpdDocDisease[this]; }
            set { fields.IpdDocDisease[this] = value; }
        }

        [DisplayName("Ipd Doc Complaint"), Expression("jIpdDoc.[Complaint]")]
        public String IpdDocComplaint
        {
            get { return fields.IpdDocComplaint[this]; }
            set { fields.IpdDocComplaint[this] = value; }
        }

        /// <summary>
        /// Like the other IpdDoc* values, this mirrors the registration column unchanged, typed as
        /// Int64 here. It is null whenever the join finds no registration row.
        /// </summary>
        [DisplayName("Ipd Doc Discharge"), Expression("jIpdDoc.[Discharge]")]
        public Int64? IpdDocDischarge
        {
            get { return fields.IpdDocDischarge[this]; }
            set { fields.IpdDocDischarge[this] = value; }
        }

        /// <summary>
        /// These audit values belong to the registration row. They change when that row changes,
        /// not when this entry is saved.
        /// </summary>
        [DisplayName("Ipd Doc Insert Date"), Expression("jIpdDoc.[InsertDate]")]
        public DateTime? IpdDocInsertDate
        {
            get { return fields.IpdDocInsertDate[this]; }
            set { fields.IpdDocInsertDate[this] = value; }
        }

        [DisplayName("Ipd Doc Insert User Id"), Expression("jIpdDoc.[InsertUserId]")]
        public Int32? IpdDocInsertUserId
        {
            get { return fields.IpdDocInsertUserId[this]; }
            set { fields.IpdDocInsertUserId[this] = value; }
        }

        [DisplayName("Ipd Doc Update Date"), Expression("jIpdDoc.[UpdateDate]")]
        public DateTime? IpdDocUpdateDate
        {
            get { return fields.IpdDocUpdateDate[this]; }
            set { fields.IpdDocUpdateDate[this] = value; }
        }

        [DisplayName("Ipd Doc Update User Id"), Expression("jIpdDoc.[UpdateUserId]")]
        public Int32? IpdDocUpdateUserId
        {
            get { return fields.IpdDocUpdateUserId[this]; }
            set { fields.IpdDocUpdateUserId[this] = value; }
        }

        [DisplayName("Ipd Doc Delete Date"), Expression("jIpdDoc.[DeleteDate]")]
        public DateTime? IpdDocDeleteDate
        {
            get { return fields.IpdDocDeleteDate[this]; }
            set { fields.IpdDocDeleteDate[this] = value; }
        }

        [DisplayName("Ipd Doc Delete User Id"), Expression("jIpdDoc.[DeleteUserId]")]
        public Int32? IpdDocDeleteUserId
        {
            get { return fields.IpdDocDeleteUserId[this]; }
            set { fields.IpdDocDeleteUserId[this] = value; }
        }

        [DisplayName("Ipd Doc Is Active"), Expression("jIpdDoc.[IsActive]")]
        public Int32? IpdDocIsActive
        {
            get { return fields.IpdDocIsActive[this]; }
            set { fields.IpdDocIsActive[this] = value; }
        }

        /// <summary>
        /// Age and UHID are converted to nvarchar because SQL Server would otherwise try to turn
        /// the text operands into numbers. OptPat, Age, AgeType and Sex are wrapped in ISNULL, so a
        /// missing value leaves an empty slot. Example: UHID 1050, no OptPat, PatientName X, Age
        /// 34, AgeType Y and Sex M give "1050 -  - X - 34 - Y - M". UHID and PatientName are not
        /// wrapped, so a NULL in either makes the whole text NULL under SQL Server's default null
        /// concatenation.
        /// </summary>
        [DisplayName("Uhid Opt Pat"), Expression("(Convert(nvarchar(100),jUhid.[Uhid]) + ' - ' + ISNULL(jUhid.[OptPat], '')  + ' - ' + jUhid.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),jUhid.[Age]), '')+ ' - ' + ISNULL(jUhid.[AgeType], '') + ' - ' + ISNULL(jUhid.[Sex], ''))")]
        public String UhidOptPat
        {
            get { return fields.UhidOptPat[this]; }
            set { fields.UhidOptPat[this] = value; }
        }

        /// <summary>
        /// UhidPatientName reads PatientName, while the next property reads PatientName1. Both
        /// carry the same display label, so the property name is what tells them apart.
        /// </summary>
        [DisplayName("Uhid Patient Name"), Expression("jUhid.[PatientName]")]
        public String UhidPatientName
        {
            get { return fields.UhidPatientName[this]; }
            set { fields.UhidPatientName[this] = value; }
        }

        /// <summary>
        /// The patient's PatientName1, its display line, as the sibling rows read it.
        /// </summary>
        [DisplayName("Uhid Patient Name"), Expression("jUhid.[PatientName1]")]
        public String UhidPatientName1
        {
            get { return fields.UhidPatientName1[this]; }
            set { fields.UhidPatientName1[this] = value; }
        }

        /// <summary>
        /// Uhid1 reads the patient row's own UHID column, unlike Uhid, which stores the joined key.
        /// Both are labelled "Uhid".
        /// </summary>
        [DisplayName("Uhid"), Expression("jUhid.[UHID]")]
        public Int64? Uhid1
        {
            get { return fields.Uhid1[this]; }
            set { fields.Uhid1[this] = value; }
        }

        [DisplayName("Uhid Address1"), Expression("jUhid.[Address1]")]
        public String UhidAddress1
        {
            get { return fields.UhidAddress1[this]; }
            set { fields.UhidAddress1[this] = value; }
        }

        [DisplayName("Uhid Address2"), Expression("jUhid.[Address2]")]
        public String UhidAddress2
        {
            get { return fields.UhidAddress2[this]; }
            set { fields.UhidAddress2[this] = value; }
        }

        /// <summary>
        /// Age is stored as a number, with the unit kept separately in UhidAgeType. The two must be
        /// read together to make sense of the age.
        /// </summary>
        [DisplayName("Uhid Age"), Expression("jUhid.[Age]")]
        public Int32? UhidAge
        {
            get { return fields.UhidAge[this]; }
            set { fields.UhidAge[this] = value; }
        }

        [DisplayName("Uhid Sex"), Expression("jUhid.[Sex]")]
        public String UhidSex
        {
            get { return fields.UhidSex[this]; }
            set { fields.UhidSex[this] = value; }
        }

        [DisplayName("Uhid Age Type"), Expression("jUhid.[AgeType]")]
        public String UhidAgeType
        {
            get { return fields.UhidAgeType[this]; }
            set { fields.UhidAgeType[this] = value; }
        }

        [DisplayName("Uhid Opt Gn"), Expression("jUhid.[OptGn]")]
        public String UhidOptGn
        {
            get { return fields.UhidOptGn[this]; }
            set { fields.UhidOptGn[this] = value; }
        }

        [DisplayName("Uhid G Name"), Expression("jUhid.[GName]")]
        public String UhidGName
        {
            get { return fields.UhidGName[this]; }
            set { fields.UhidGName[this] = value; }
        }

        [DisplayName("Uhid Doctor Code"), Expression("jUhid.[DoctorCode]")]
        public Int64? UhidDoctorCode
        {
            get { return fields.UhidDoctorCode[this]; }
            set { fields.UhidDoctorCode[this] = value; }
        }

        [DisplayName("Uhid Ref Doctor Code"), Expression("jUhid.[RefDoctorCode]")]
        public Int64? UhidRefDoctorCode
        {
            get { return fields.UhidRefDoctorCode[this]; }
            set { fields.UhidRefDoctorCode[this] = value; }
        }

        [DisplayName("Uhid Phone No"), Expression("jUhid.[PhoneNo]")]
        public String UhidPhoneNo
        {
            get { return fields.UhidPhoneNo[this]; }
            set { fields.UhidPhoneNo[this] = value; }
        }

        [DisplayName("Uhid Mobile No"), Expression("jUhid.[MobileNo]")]
        public String UhidMobileNo
        {
            get { return fields.UhidMobileNo[this]; }
            set { fields.UhidMobileNo[this] = value; }
        }

        /// <summary>
        /// The patient row's audit columns are copied here for display only. Saving this entry does
        /// not touch them.
        /// </summary>
        [DisplayName("Uhid Insert Date"), Expression("jUhid.[InsertDate]")]
        public DateTime? UhidInsertDate
        {
            get { return fields.UhidInsertDate[this]; }
            set { fields.UhidInsertDate[this] = value; }
        }

        [DisplayName("Uhid Insert User Id"), Expression("jUhid.[InsertUserId]")]
        public Int32? UhidInsertUserId
        {
            get { return fields.UhidInsertUserId[this]; }
            set { fields.UhidInsertUserId[this] = value; }
        }

        [DisplayName("Uhid Update Date"), Expression("jUhid.[UpdateDate]")]
        public DateTime? UhidUpdateDate
        {
            get { return fields.UhidUpdateDate[this]; }
            set { fields.UhidUpdateDate[this] = value; }
        }

        [DisplayName("Uhid Update User Id"), Expression("jUhid.[UpdateUserId]")]
        public Int32? UhidUpdateUserId
        {
            get { return fields.UhidUpdateUserId[this]; }
            set { fields.UhidUpdateUserId[this] = value; }
        }

        [DisplayName("Uhid Delete Date"), Expression("jUhid.[DeleteDate]")]
        public DateTime? UhidDeleteDate
        {
            get { return fields.UhidDeleteDate[this]; }
            set { fields.UhidDeleteDate[this] = value; }
        }

        [DisplayName("Uhid Delete User Id"), Expression("jUhid.[DeleteUserId]")]
        public Int32? UhidDeleteUserId
        {
            get { return fields.UhidDeleteUserId[this]; }
            set { fields.UhidDeleteUserId[this] = value; }
        }

        /// <summary>
        /// UhidIsActive and IpdDocIsActive only report the joined rows' flags. Neither join
        /// condition tests IsActive, so an entry still loads when its patient or admission is
        /// marked inactive.
        /// </summary>
        [DisplayName("Uhid Is Active"), Expression("jUhid.[IsActive]")]
        public Int32? UhidIsActive
        {
            get { return fields.UhidIsActive[this]; }
            set { fields.UhidIsActive[this] = value; }
        }

        /// <summary>
        /// The parameterless constructor binds the row to the shared default RowFields instance
        /// that Serenity builds for this type.
        /// </summary>
        public TransHostBillingChargeEntryRow()
            : base()
        {
        }

        /// <summary>
        /// This overload binds the row to a given RowFields instance instead of the shared default
        /// one.
        /// </summary>
        public TransHostBillingChargeEntryRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Serenity pairs each public field here with the property of the same name. Renaming one
        /// without the other breaks that mapping, including the property getters and setters above.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field DocId;
            public StringField VType;
            public StringField VNo;
            public DateTimeField VDate;
            public Int64Field IpdDocId;
            public Int64Field IpdNo;
            public Int64Field Uhid;
            public Int64Field SaleDocId;
            public Int64Field LabDocId;
            public DecimalField TotalAmount;
            public StringField Remark;
            /// <summary>
            /// LineItems is a RowListField holding whole detail rows. Because the property is
            /// NotMapped, no column of this table is read or written for it; the master-detail
            /// relation fills and saves it.
            /// </summary>
            public readonly RowListField<TransHostBillingChargeDetailRow> LineItems;
            public Int64Field IpdDocUhidno;
            public StringField IpdDocVType;
            public StringField IpdDocVNo;
            public DateTimeField IpdDocVDate;
            public StringField IpdDocVTime;
            public Int64Field IpdDocRoomCode;
            public Int64Field IpdDocCaseCode;
            public Int64Field IpdDocDoctorCode;
            public Int64Field IpdDocRefDoctorCode;
            public StringField IpdDocDisease;
            public StringField IpdDocComplaint;
            public Int64Field IpdDocDischarge;
            public DateTimeField IpdDocInsertDate;
            public Int32Field IpdDocInsertUserId;
            public DateTimeField IpdDocUpdateDate;
            public Int32Field IpdDocUpdateUserId;
            public DateTimeField IpdDocDeleteDate;
            public Int32Field IpdDocDeleteUserId;
            public Int32Field IpdDocIsActive;
            public StringField UhidOptPat;
            public StringField UhidPatientName;
            public StringField UhidPatientName1;
            public Int64Field Uhid1;
            public StringField UhidAddress1;
            public StringField UhidAddress2;
            public Int32Field UhidAge;
            public StringField UhidSex;
            public StringField UhidAgeType;
            public StringField UhidOptGn;
            public StringField UhidGName;
            public Int64Field UhidDoctorCode;
            public Int64Field UhidRefDoctorCode;
            public StringField UhidPhoneNo;
            public StringField UhidMobileNo;
            public DateTimeField UhidInsertDate;
            public Int32Field UhidInsertUserId;
            public DateTimeField UhidUpdateDate;
            public Int32Field UhidUpdateUserId;
            public DateTimeField UhidDeleteDate;
            public Int32Field UhidDeleteUserId;
            public Int32Field UhidIsActive;
        }
    }
}
