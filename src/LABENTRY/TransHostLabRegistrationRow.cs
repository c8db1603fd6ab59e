/*
 * Maps one lab registration record of the Trans_HostLabRegistration table to a Serenity row. Each
 * property reads and writes its value through the matching field object in RowFields, and
 * attributes set the column names, sizes, editors and permissions. Expression properties are
 * filled by the query from left joins to the sub-division, patient, doctor and account tables, and
 * are never written back. Line items travel with the master as a list of detail rows. The row is
 * also published as a lookup script: only LookupInclude columns are sent to clients, and the
 * composite patient text serves as each entry's name.
 */
#nullable enable

using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace TellaNex.LABENTRY
{
    /// <summary>
    /// Every table access goes through the Default connection. Each CRUD action checks its own
    /// LABENTRY:TransHostLabRegistration permission, but the lookup script checks
    /// LABENTRY:TransHostPatient:View rather than the row's read permission.
    /// </summary>
    [ConnectionKey("Default"), Module("LABENTRY"), TableName("[dbo].[Trans_HostLabRegistration]")]
    [DisplayName("Trans Host Lab Registration"), InstanceName("Trans Host Lab Registration")]
    [ReadPermission("LABENTRY:TransHostLabRegistration:View")]
    [InsertPermission("LABENTRY:TransHostLabRegistration:Create")]
    [UpdatePermission("LABENTRY:TransHostLabRegistration:Update")]
    [DeletePermission("LABENTRY:TransHostLabRegistration:Delete")]
    [LookupScript("LABENTRY.TransHostLabRegistration", Permission = "LABENTRY:TransHostPatient:View")]
    public sealed class TransHostLabRegistrationRow : LoggingRow<TransHostLabRegistrationRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns the value on insert, so a new row carries null here
        /// until it is saved. IdProperty makes this the value that IIdRow exposes as the row's id.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, LookupInclude]
        public Int64? Id
        {
            get { return Fields.Id[this]; }
            set { Fields.Id[this] = value; }
        }

        /// <summary>
        /// Hidden removes the column from generated grids and forms, but QuickSearch still makes
        /// its text searchable from the grid's quick-search box. The property maps to the V_Type
        /// column and holds at most 10 characters.
        /// </summary>
        [DisplayName("V Type"), Size(10), Hidden, LookupInclude, Column("V_Type"), QuickSearch]
        public String? VType
        {
            get { return Fields.VType[this]; }
            set { Fields.VType[this] = value; }
        }

        /// <summary>
        /// Maps to the V_No column, with at most 12 characters. The PatientName expression
        /// concatenates this value without ISNULL, so a null number affects that composite text.
        /// </summary>
        [DisplayName("V No"), Size(12), LookupInclude, Column("V_No")]
        public String? VNo
        {
            get { return Fields.VNo[this]; }
            set { Fields.VNo[this] = value; }
        }

        /// <summary>
        /// NotNull makes a save without a date fail validation, even though the property type
        /// allows null on the object.
        /// </summary>
        [DisplayName("V Date"), NotNull, LookupInclude, Column("V_Date")]
        public DateTime? VDate
        {
            get { return Fields.VDate[this]; }
            set { Fields.VDate[this] = value; }
        }

        /// <summary>
        /// Size(5) fits a clock time such as "09:30" exactly (2 + 1 + 2 characters). The value is
        /// plain text, so nothing here checks its format.
        /// </summary>
        [DisplayName("V Time"), Size(5), NotNull, LookupInclude, Column("V_Time")]
        public String? VTime
        {
            get { return Fields.VTime[this]; }
            set { Fields.VTime[this] = value; }
        }

        /// <summary>
        /// A new row starts as "General", which uses 7 of the 10 allowed characters. ReadOnly(true)
        /// keeps the generated form from letting users edit the value.
        /// </summary>
        [DisplayName("Patient Type"), DefaultValue("General"), Size(10), System.ComponentModel.ReadOnly(true)]
        public String? PatientType
        {
            get { return Fields.PatientType[this]; }
            set { Fields.PatientType[this] = value; }
        }

        /// <summary>
        /// Marked PrimaryKey together with Patientid, ReferredByCode, ConsultantCode and
        /// PaymentMode, while Id carries the Identity and IdProperty attributes. The editor only
        /// offers sub-divisions whose IsActive equals 1; a new row defaults to sub-division 1, as the
        /// form does.
        /// </summary>
        [DisplayName("Sub Division"), DefaultValue(1), PrimaryKey, ForeignKey("[dbo].[MasterSubDivision]", "Id"), LeftJoin("jSubDivision"), TextualField("SubDivisionName")]
        [LookupEditor(typeof(TellaNex.LAB.MasterSubDivisionRow), InplaceAdd = true, DialogType = "LAB.MasterSubDivision", FilterField = "IsActive", FilterValue = "1")]
        public Int32? SubDivisionCode
        {
            get { return Fields.SubDivisionCode[this]; }
            set { Fields.SubDivisionCode[this] = value; }
        }

        /// <summary>
        /// Filled from the jSubDivision join that SubDivisionCode declares. It is null when the
        /// code matches no MasterSubDivision row, and it is only read, never saved.
        /// </summary>
        [DisplayName("Sub Division Name"), Expression("jSubDivision.[SubDivisionName]")]
        public String? SubDivisionName
        {
            get { return Fields.SubDivisionName[this]; }
            set { Fields.SubDivisionName[this] = value; }
        }

        /// <summary>
        /// The jTransHostPatient alias declared here is reused by the PatientName and PatientMobil
        /// expressions. The editor lists only patients whose IsActive is 1, and InplaceAdd lets a
        /// user create a patient from the editor through the LABENTRY.TransHostPatient dialog.
        /// </summary>
        [DisplayName("Patient"), PrimaryKey, ForeignKey("[dbo].[TransHostPatient]", "Id"), LeftJoin("jTransHostPatient"), TextualField("PatientName"), LookupInclude]
        [LookupEditor(typeof(TransHostPatientRow), InplaceAdd = true, DialogType = "LABENTRY.TransHostPatient", FilterField = "IsActive", FilterValue = "1")]
        public Int64? Patientid
        {
            get { return Fields.Patientid[this]; }
            set { Fields.Patientid[this] = value; }
        }

        /// <summary>
        /// Built by SQL string concatenation of patient columns and this row's V_No; a NULL
        /// OptPat, Age, AgeType or Sex counts as empty text. For Uhid 15, V_No "A12" and age 30 it reads like "15 - A12
        /// - ... - 30 - ...".
        /// </summary>
        [DisplayName("Patient Name"), Expression("(Convert(nvarchar(100),jTransHostPatient.[Uhid]) + ' - '+ T0.[V_No] +' - ' + ISNULL(jTransHostPatient.[OptPat], '')  + ' - ' + jTransHostPatient.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),jTransHostPatient.[Age]), '')+ ' - ' + ISNULL(jTransHostPatient.[AgeType], '') + ' - ' + ISNULL(jTransHostPatient.[Sex], ''))"), NamePropertyAttribute, LookupInclude]
        public String? PatientName
        {
            // NamePropertyAttribute makes this text the name that INameRow and the lookup use.
            // Under SQL Server's default null handling, + yields NULL when Uhid, V_No or the
            // patient's name is NULL, so the whole value comes back null.
            get { return Fields.PatientName[this]; }
            set { Fields.PatientName[this] = value; }
        }

        /// <summary>
        /// The alias jMasterDoctor1 differs from ConsultantCode's jMasterDoctor. This lets the
        /// query join MasterDoctor twice, once for the referring doctor and once for the
        /// consultant, without the two joins colliding.
        /// </summary>
        [DisplayName("Re Doctor"), PrimaryKey, ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jMasterDoctor1"), TextualField("reDoctorName"), LookupInclude]
        [LookupEditor(typeof(TellaNex.LAB.MasterDoctorRow), InplaceAdd = true, DialogType = "LAB.MasterDoctor", FilterField = "IsActive", FilterValue = "1")]
        public Int64? ReferredByCode
        {
            get { return Fields.ReferredByCode[this]; }
            set { Fields.ReferredByCode[this] = value; }
        }

        /// <summary>
        /// Reads the referring doctor's name through jMasterDoctor1, and ReferredByCode names it as
        /// its textual field. It is null when ReferredByCode is null or matches no doctor.
        /// </summary>
        [DisplayName("ref Doctor"), Expression("jMasterDoctor1.[DoctorName]"), LookupInclude]
        public String? reDoctorName
        {
            get { return Fields.reDoctorName[this]; }
            set { Fields.reDoctorName[this] = value; }
        }

        /// <summary>
        /// Shares the active-doctor filter and MasterDoctor dialog with ReferredByCode, but joins
        /// under the alias jMasterDoctor. DoctorName and DoctorMobil both come from this join.
        /// </summary>
        [DisplayName("Doctor"), PrimaryKey, ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jMasterDoctor"), TextualField("DoctorName"), LookupInclude]
        [LookupEditor(typeof(TellaNex.LAB.MasterDoctorRow), InplaceAdd = true, DialogType = "LAB.MasterDoctor", FilterField = "IsActive", FilterValue = "1")]
        public Int64? ConsultantCode
        {
            get { return Fields.ConsultantCode[this]; }
            set { Fields.ConsultantCode[this] = value; }
        }

        /// <summary>
        /// Carries the same display name, "Doctor", as ConsultantCode and reads the consultant's
        /// name through jMasterDoctor.
        /// </summary>
        [DisplayName("Doctor"), Expression("jMasterDoctor.[DoctorName]"), LookupInclude]
        public String? DoctorName
        {
            get { return Fields.DoctorName[this]; }
            set { Fields.DoctorName[this] = value; }
        }

        /// <summary>
        /// Not a table column; detail rows are linked by their LabId matching this row's Id, so Id
        /// must be assigned before line items can be tied to the master. TestName is the detail
        /// column included when details are loaded.
        /// </summary>
        [MasterDetailRelation(foreignKey: "LabId", IncludeColumns = "TestName", MasterKeyField = "Id"), DisplayName("Line Items"), NotMapped]
        public List<TransHostLabRegistrationDetailRow>? LineItems
        {
            get { return Fields.LineItems[this]; }
            set { Fields.LineItems[this] = value; }
        }

        /// <summary>
        /// Size(18) with Scale(2) gives 18 digits in total, 2 of them after the point, so at most
        /// 16 before it. NotNull makes a save without a gross amount fail, unlike Discount and
        /// OtherCharges.
        /// </summary>
        [DisplayName("Gross Amount"), Size(18), Scale(2), NotNull]
        public Decimal? GrossAmount
        {
            get { return Fields.GrossAmount[this]; }
            set { Fields.GrossAmount[this] = value; }
        }

        /// <summary>
        /// May be left null. Nothing in this row derives any amount from the others, so the
        /// relation between gross, discount and total is kept elsewhere.
        /// </summary>
        [DisplayName("Discount"), Size(18), Scale(2)]
        public Decimal? Discount
        {
            get { return Fields.Discount[this]; }
            set { Fields.Discount[this] = value; }
        }

        /// <summary>
        /// Uses the same 18,2 precision as the other amounts. It is hidden from generated grids and
        /// forms, so it can be set only outside them.
        /// </summary>
        [DisplayName("Other Charges"), Size(18), Scale(2), Hidden]
        public Decimal? OtherCharges
        {
            get { return Fields.OtherCharges[this]; }
            set { Fields.OtherCharges[this] = value; }
        }

        /// <summary>
        /// Required on save like GrossAmount. The value is stored as given; this row performs no
        /// arithmetic to produce it.
        /// </summary>
        [DisplayName("Total Amount"), Size(18), Scale(2), NotNull]
        public Decimal? TotalAmount
        {
            get { return Fields.TotalAmount[this]; }
            set { Fields.TotalAmount[this] = value; }
        }

        /// <summary>
        /// Required on save. The value is an Accounts id, joined as jParentHead to build
        /// HeadCodeName. The editor draws from AccountsCashLookup with autocomplete instead of the
        /// filtered dialogs the doctor and patient fields use.
        /// </summary>
        [DisplayName("Payment Account"), PrimaryKey, NotNull, ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jParentHead"), TextualField("HeadCodeName"), LookupInclude]
        [LookupEditor(typeof(TellaNex.Lookups.AccountsCashLookup), AutoComplete = true)]
        public Int64? PaymentMode
        {
            get { return Fields.PaymentMode[this]; }
            set { Fields.PaymentMode[this] = value; }
        }

        [DisplayName("Disc Given By Doctor Code"), Size(10)]
        public String? DiscGivenByDoctorCode
        {
            get { return Fields.DiscGivenByDoctorCode[this]; }
            set { Fields.DiscGivenByDoctorCode[this] = value; }
        }

        [DisplayName("Credit Card No"), Size(16)]
        public String? CreditCardNo
        {
            get { return Fields.CreditCardNo[this]; }
            set { Fields.CreditCardNo[this] = value; }
        }

        [DisplayName("Holder Name"), Size(50)]
        public String? HolderName
        {
            get { return Fields.HolderName[this]; }
            set { Fields.HolderName[this] = value; }
        }

        /// <summary>
        /// Unlike PaymentMode, this declares no ForeignKey or join, so only the raw account number
        /// is stored and no name is fetched for it.
        /// </summary>
        [DisplayName("Debit Ac Code")]
        public Int64? DebitAcCode
        {
            get { return Fields.DebitAcCode[this]; }
            set { Fields.DebitAcCode[this] = value; }
        }

        /// <summary>
        /// A plain integer column spelled RecieptNo. The row neither generates nor checks the
        /// number.
        /// </summary>
        [DisplayName("Reciept No")]
        public Int32? RecieptNo
        {
            get { return Fields.RecieptNo[this]; }
            set { Fields.RecieptNo[this] = value; }
        }

        /// <summary>
        /// LookupInclude sends the paid amount to clients with the lookup script, while
        /// GrossAmount, TotalAmount and Balance stay out of it.
        /// </summary>
        [DisplayName("Amount Paid"), Size(18), Scale(2), LookupInclude]
        public Decimal? AmountPaid
        {
            get { return Fields.AmountPaid[this]; }
            set { Fields.AmountPaid[this] = value; }
        }

        /// <summary>
        /// The balance is stored as supplied; the row does not compute it from TotalAmount and
        /// AmountPaid.
        /// </summary>
        [DisplayName("Balance"), Size(18), Scale(2)]
        public Decimal? Balance
        {
            get { return Fields.Balance[this]; }
            set { Fields.Balance[this] = value; }
        }

        /// <summary>
        /// A raw account number, like DebitAcCode, with no join and no editor lookup declared.
        /// </summary>
        [DisplayName("Credit Ac Code")]
        public Int64? CreditAcCode
        {
            get { return Fields.CreditAcCode[this]; }
            set { Fields.CreditAcCode[this] = value; }
        }

        /// <summary>
        /// Like most of the columns after it, this one is Hidden: it is still mapped and saved with
        /// the row but kept out of generated grid columns and form fields.
        /// </summary>
        [DisplayName("Reg No"), Hidden]
        public Int32? RegNo
        {
            get { return Fields.RegNo[this]; }
            set { Fields.RegNo[this] = value; }
        }

        [DisplayName("Organisation Code"), Size(10), Hidden]
        public String? OrganisationCode
        {
            get { return Fields.OrganisationCode[this]; }
            set { Fields.OrganisationCode[this] = value; }
        }

        [DisplayName("Employee Code"), Size(500), Hidden]
        public String? EmployeeCode
        {
            get { return Fields.EmployeeCode[this]; }
            set { Fields.EmployeeCode[this] = value; }
        }

        [DisplayName("Employee Name"), Size(500), Hidden]
        public String? EmployeeName
        {
            get { return Fields.EmployeeName[this]; }
            set { Fields.EmployeeName[this] = value; }
        }

        [DisplayName("From Multiple"), Size(1), Hidden]
        public String? FromMultiple
        {
            get { return Fields.FromMultiple[this]; }
            set { Fields.FromMultiple[this] = value; }
        }

        [DisplayName("Lab Sr No"), Hidden]
        public Int32? LabSrNo
        {
            get { return Fields.LabSrNo[this]; }
            set { Fields.LabSrNo[this] = value; }
        }

        [DisplayName("Sample Dt"), Hidden]
        public DateTime? SampleDt
        {
            get { return Fields.SampleDt[this]; }
            set { Fields.SampleDt[this] = value; }
        }

        [DisplayName("Sample Tm"), Size(5), Hidden]
        public String? SampleTm
        {
            get { return Fields.SampleTm[this]; }
            set { Fields.SampleTm[this] = value; }
        }

        [DisplayName("Herit Sr No"), Hidden]
        public Int32? HeritSrNo
        {
            get { return Fields.HeritSrNo[this]; }
            set { Fields.HeritSrNo[this] = value; }
        }

        /// <summary>
        /// Column names the exact database spelling LabPWD. Without it, the column name would be
        /// taken from the property name, LabPwd.
        /// </summary>
        [DisplayName("Lab Pwd"), Size(20), Column("LabPWD"), Hidden]
        public String? LabPwd
        {
            get { return Fields.LabPwd[this]; }
            set { Fields.LabPwd[this] = value; }
        }

        /// <summary>
        /// Column keeps the database spelling CBCMachinePatientID, which differs in case from the
        /// property name. The value is text of up to 20 characters.
        /// </summary>
        [DisplayName("Cbc Machine Patient Id"), Size(20), Column("CBCMachinePatientID"), Hidden]
        public String? CbcMachinePatientId
        {
            get { return Fields.CbcMachinePatientId[this]; }
            set { Fields.CbcMachinePatientId[this] = value; }
        }

        [DisplayName("Dicom1 Path"), Size(100), Hidden]
        public String? Dicom1Path
        {
            get { return Fields.Dicom1Path[this]; }
            set { Fields.Dicom1Path[this] = value; }
        }

        [DisplayName("Dicom2 Path"), Size(100), Hidden]
        public String? Dicom2Path
        {
            get { return Fields.Dicom2Path[this]; }
            set { Fields.Dicom2Path[this] = value; }
        }

        [DisplayName("Dicom3 Path"), Size(100), Hidden]
        public String? Dicom3Path
        {
            get { return Fields.Dicom3Path[this]; }
            set { Fields.Dicom3Path[this] = value; }
        }

        /// <summary>
        /// Maps to OPDBillDocid and holds at most 29 characters of text.
        /// </summary>
        [DisplayName("Opd Bill Docid"), Size(29), Column("OPDBillDocid"), Hidden]
        public String? OpdBillDocid
        {
            get { return Fields.OpdBillDocid[this]; }
            set { Fields.OpdBillDocid[this] = value; }
        }

        [DisplayName("Collection Center Code"), Size(10), Hidden]
        public String? CollectionCenterCode
        {
            get { return Fields.CollectionCenterCode[this]; }
            set { Fields.CollectionCenterCode[this] = value; }
        }

        [DisplayName("Centre Lab No"), Hidden]
        public Int32? CentreLabNo
        {
            get { return Fields.CentreLabNo[this]; }
            set { Fields.CentreLabNo[this] = value; }
        }

        [DisplayName("Lab Collect Dt"), Hidden]
        public DateTime? LabCollectDt
        {
            get { return Fields.LabCollectDt[this]; }
            set { Fields.LabCollectDt[this] = value; }
        }

        [DisplayName("Lab Collect Tm"), Size(5), Hidden]
        public String? LabCollectTm
        {
            get { return Fields.LabCollectTm[this]; }
            set { Fields.LabCollectTm[this] = value; }
        }

        [DisplayName("Sample By"), Size(10), Hidden]
        public String? SampleBy
        {
            get { return Fields.SampleBy[this]; }
            set { Fields.SampleBy[this] = value; }
        }

        [DisplayName("Collection By"), Size(10), Hidden]
        public String? CollectionBy
        {
            get { return Fields.CollectionBy[this]; }
            set { Fields.CollectionBy[this] = value; }
        }

        /// <summary>
        /// One of the few text columns here that is not Hidden, so it appears in generated forms
        /// and grids, with a limit of 100 characters.
        /// </summary>
        [DisplayName("Remarks"), Size(100)]
        public String? Remarks
        {
            get { return Fields.Remarks[this]; }
            set { Fields.Remarks[this] = value; }
        }

        [DisplayName("Rate Mode"), Size(15), Hidden]
        public String? RateMode
        {
            get { return Fields.RateMode[this]; }
            set { Fields.RateMode[this] = value; }
        }

        [DisplayName("Sample"), Size(30), Hidden]
        public String? Sample
        {
            get { return Fields.Sample[this]; }
            set { Fields.Sample[this] = value; }
        }

        [DisplayName("Dicom4 Path"), Size(100), Hidden]
        public String? Dicom4Path
        {
            get { return Fields.Dicom4Path[this]; }
            set { Fields.Dicom4Path[this] = value; }
        }

        [DisplayName("Dicom5 Path"), Size(100), Hidden]
        public String? Dicom5Path
        {
            get { return Fields.Dicom5Path[this]; }
            set { Fields.Dicom5Path[this] = value; }
        }

        [DisplayName("Dicom6 Path"), Size(100), Hidden]
        public String? Dicom6Path
        {
            get { return Fields.Dicom6Path[this]; }
            set { Fields.Dicom6Path[this] = value; }
        }

        [DisplayName("Rect Prn Cnt"), Hidden]
        public Int32? RectPrnCnt
        {
            get { return Fields.RectPrnCnt[this]; }
            set { Fields.RectPrnCnt[this] = value; }
        }

        [DisplayName("Emp Name Txt"), Size(50), Hidden]
        public String? EmpNameTxt
        {
            get { return Fields.EmpNameTxt[this]; }
            set { Fields.EmpNameTxt[this] = value; }
        }

        [DisplayName("Emp Id"), Size(15), Column("EmpID"), Hidden]
        public String? EmpId
        {
            get { return Fields.EmpId[this]; }
            set { Fields.EmpId[this] = value; }
        }

        [DisplayName("Id Mark"), Size(50), Column("IDMark"), Hidden]
        public String? IdMark
        {
            get { return Fields.IdMark[this]; }
            set { Fields.IdMark[this] = value; }
        }

        /// <summary>
        /// Kept as text of up to 11 characters rather than a DateTime, so no date parsing or
        /// checking happens in this row.
        /// </summary>
        [DisplayName("Doj"), Size(11), Column("DOJ"), Hidden]
        public String? Doj
        {
            get { return Fields.Doj[this]; }
            set { Fields.Doj[this] = value; }
        }

        [DisplayName("Dept New"), Size(10), Hidden]
        public String? DeptNew
        {
            get { return Fields.DeptNew[this]; }
            set { Fields.DeptNew[this] = value; }
        }

        [DisplayName("Sample Chk"), Size(3), Hidden]
        public String? SampleChk
        {
            get { return Fields.SampleChk[this]; }
            set { Fields.SampleChk[this] = value; }
        }

        /// <summary>
        /// Joins the account's HeadCode and HeadName with a space, so a code of 1001 and the name
        /// "Cash" read "1001 Cash". Both parts come through the left join, so an unmatched
        /// PaymentMode makes the text null.
        /// </summary>
        [DisplayName("Payment Account"), Expression("(Convert(nvarchar(100),jParentHead.[HeadCode]) + ' ' + jParentHead.[HeadName])")]
        public String? HeadCodeName
        {
            get { return Fields.HeadCodeName[this]; }
            set { Fields.HeadCodeName[this] = value; }
        }

        /// <summary>
        /// Comes from the same patient join as PatientName, so it is null when Patientid matches no
        /// TransHostPatient row.
        /// </summary>
        [DisplayName("PatientMobil"), Expression("jTransHostPatient.[MobileNo]"), LookupInclude]
        public String? PatientMobil
        {
            get { return Fields.PatientMobil[this]; }
            set { Fields.PatientMobil[this] = value; }
        }

        /// <summary>
        /// Reads through jMasterDoctor, the ConsultantCode join, so this is the consultant's mobile
        /// number, not the referring doctor's.
        /// </summary>
        [DisplayName("DoctorMobil"), Expression("jMasterDoctor.[MobileNo]"), LookupInclude]
        public String? DoctorMobil
        {
            get { return Fields.DoctorMobil[this]; }
            set { Fields.DoctorMobil[this] = value; }
        }

        /// <summary>
        /// With no Column or Expression attribute, the property maps to a column named by the
        /// property itself. Hidden combined with LookupInclude means the value is sent in the
        /// lookup script but not shown in generated grids or forms.
        /// </summary>
        [DisplayName("QR URL"), LookupInclude, Hidden]
        public String? QRURL
        {
            get { return Fields.QRURL[this]; }
            set { Fields.QRURL[this] = value; }
        }

        /// <summary>
        /// The parameterless constructor uses the row type's default field set; the second lets a
        /// caller supply its own RowFields instance.
        /// </summary>
        public TransHostLabRegistrationRow() : base() { }
        public TransHostLabRegistrationRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Holds one field object per property. Every property accessor above indexes one of these
        /// fields with the row instance to get or set that row's value.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            /// <summary>
            /// The null! initializers only silence nullable warnings; Serenity assigns each public
            /// field when the field set is built, before any row reads it.
            /// </summary>
            public Int64Field Id = null!;
            public StringField VType = null!;
            public StringField VNo = null!;
            public DateTimeField VDate = null!;
            public StringField VTime = null!;
            public StringField PatientType = null!;
            public Int32Field SubDivisionCode = null!;
            public Int64Field Patientid = null!;
            public Int64Field ReferredByCode = null!;
            public Int64Field ConsultantCode = null!;
            /// <summary>
            /// A readonly list field that carries the detail rows in memory. It has no matching
            /// table column, since LineItems is NotMapped.
            /// </summary>
            public readonly RowListField<TransHostLabRegistrationDetailRow> LineItems = null!;
            public DecimalField GrossAmount = null!;
            public DecimalField Discount = null!;
            public DecimalField OtherCharges = null!;
            public DecimalField TotalAmount = null!;
            public Int64Field PaymentMode = null!;
            public StringField DiscGivenByDoctorCode = null!;
            public StringField CreditCardNo = null!;
            public StringField HolderName = null!;
            public Int64Field DebitAcCode = null!;
            public Int32Field RecieptNo = null!;
            public DecimalField AmountPaid = null!;
            public DecimalField Balance = null!;
            public Int64Field CreditAcCode = null!;
            public Int32Field RegNo = null!;
            public StringField OrganisationCode = null!;
            public StringField EmployeeCode = null!;
            public StringField EmployeeName = null!;
            public StringField FromMultiple = null!;
            public Int32Field LabSrNo = null!;
            public DateTimeField SampleDt = null!;
            public StringField SampleTm = null!;
            public Int32Field HeritSrNo = null!;
            public StringField LabPwd = null!;
            public StringField CbcMachinePatientId = null!;
            public StringField Dicom1Path = null!;
            public StringField Dicom2Path = null!;
            public StringField Dicom3Path = null!;
            public StringField OpdBillDocid = null!;
            public StringField CollectionCenterCode = null!;
            public Int32Field CentreLabNo = null!;
            public DateTimeField LabCollectDt = null!;
            public StringField LabCollectTm = null!;
            public StringField SampleBy = null!;
            public StringField CollectionBy = null!;
            public StringField Remarks = null!;
            public StringField RateMode = null!;
            public StringField Sample = null!;
            public StringField Dicom4Path = null!;
            public StringField Dicom5Path = null!;
            public StringField Dicom6Path = null!;
            public Int32Field RectPrnCnt = null!;
            public StringField EmpNameTxt = null!;
            public StringField EmpId = null!;
            public StringField IdMark = null!;
            public StringField Doj = null!;
            public StringField DeptNew = null!;
            public StringField SampleChk = null!;
            /// <summary>
            /// The remaining fields back the Expression properties. They are filled from joins when
            /// the row is loaded and are not written on save.
            /// </summary>
            public StringField SubDivisionName = null!;
            public StringField PatientName = null!;
            public StringField PatientMobil = null!;
            public StringField DoctorMobil = null!;
            public StringField DoctorName = null!;
            public StringField reDoctorName = null!;
            public StringField HeadCodeName = null!;
            public StringField QRURL = null!;

            public RowFields() : base(null!, null!) { }
        }
    }
}
