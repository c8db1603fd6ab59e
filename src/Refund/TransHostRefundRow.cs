/*
 * Maps one refund voucher in the Trans_Host_Refund table to a Serenity row. Each property reads
 * and writes its value through a matching field object in the nested RowFields class. Three left
 * joins feed the Expression properties: the patient table as jRegNo, the payment-mode master as
 * jPaymentMode and the accounts table as jCreditAc. This lets grids and dialogs show patient,
 * payment-mode and account details from the same query as the refund. Class attributes bind the
 * row to the Default connection and give read, insert, update and delete each their own permission
 * key.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Refund
{
    /// <summary>
    /// The row uses the connection registered under the Default key, and TableName carries the dbo
    /// schema in brackets, so generated SQL names the table with that schema rather than the
    /// connection's default one.
    /// </summary>
    [ConnectionKey("Default"), Module("Refund"), TableName("[dbo].[Trans_Host_Refund]")]
    [DisplayName("Trans Host Refund"), InstanceName("Trans Host Refund")]
    [ReadPermission("Refund:TransHostRefund:View")]
    [InsertPermission("Refund:TransHostRefund:Create")]
    [UpdatePermission("Refund:TransHostRefund:Update")]
    [DeletePermission("Refund:TransHostRefund:Delete")]
    public sealed class TransHostRefundRow : LoggingRow<TransHostRefundRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns this value on insert, so a new refund is saved
        /// without an Id. IdProperty makes it the value that retrieve, update and delete requests
        /// address.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            // Every getter and setter indexes the shared field object with this row instance, so
            // the field object describes the column once while each row keeps its own value.
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// As the name property, VType is the text shown when a refund is referenced elsewhere.
        /// Size(20) caps it at 20 characters, QuickSearch adds it to the grid's search filter, and
        /// Hidden keeps it out of generated forms and columns by default.
        /// </summary>
        [DisplayName("V Type"), Column("V_Type"), Size(20), QuickSearch, Hidden, NamePropertyAttribute]
        public String VType
        {
            get { return fields.VType[this]; }
            set { fields.VType[this] = value; }
        }

        /// <summary>
        /// Column maps the property to V_No because the property name drops the underscore; without
        /// it Serenity would expect a column literally named VNo.
        /// </summary>
        [DisplayName("V No"), Column("V_No"), Hidden]
        public Int64? VNo
        {
            get { return fields.VNo[this]; }
            set { fields.VNo[this] = value; }
        }

        /// <summary>
        /// Unlike VType and VNo this date is not Hidden, so it appears in generated forms and
        /// grids.
        /// </summary>
        [DisplayName("V Date"), Column("V_Date")]
        public DateTime? VDate
        {
            get { return fields.VDate[this]; }
            set { fields.VDate[this] = value; }
        }

        /// <summary>
        /// The stored value is a string picked through the OptPTypeRow lookup, and DialogType names
        /// the dialog the editor opens for that lookup's items.
        /// </summary>
        [DisplayName("Type"), LookupEditor(typeof(TellaNex.Common.OptPTypeRow), DialogType = "Common.OptPTypeRow"), LookupInclude]
        public String Type
        {
            get { return fields.Type[this]; }
            set { fields.Type[this] = value; }
        }

        /// <summary>
        /// ForeignKey and LeftJoin declare the alias jRegNo over TransHostPatient.Id. Every
        /// RegNo-prefixed Expression below names that alias, so changing it here without changing
        /// them breaks those selects. TextualField makes editors and grids show RegNoOptPat in
        /// place of the raw number.
        /// </summary>
        [DisplayName("UHID"), PrimaryKey, ForeignKey("[dbo].[TransHostPatient]", "Id"), LeftJoin("jRegNo"), TextualField("RegNoOptPat"), LookupInclude]
        public Int64? RegNo
        {
            get { return fields.RegNo[this]; }
            set { fields.RegNo[this] = value; }
        }

        /// <summary>
        /// The four document id columns from here through OPDCHDocid are all Updatable(false), so a
        /// value set when the refund is inserted is not meant to change on a later update.
        /// AutoComplete lets the user type to filter the lookup instead of scrolling the full list.
        /// </summary>
        [DisplayName("Opd Docid"), Updatable(false), Column("OPDDocid"), LookupInclude, LookupEditor(typeof(TellaNex.Lookups.OpdRegLookup), AutoComplete = true)]
        public Int64? OpdDocid
        {
            get { return fields.OpdDocid[this]; }
            set { fields.OpdDocid[this] = value; }
        }

        [DisplayName("LabdDocid"), Updatable(false), Column("LabdDocid"), LookupInclude, LookupEditor(typeof(TellaNex.Lookups.TransHostLabRegistrationLookup), AutoComplete = true)]
        public Int64? LabdDocid
        {
            get { return fields.LabdDocid[this]; }
            set { fields.LabdDocid[this] = value; }
        }

        /// <summary>
        /// Unlike its neighbours it has no lookup editor, so a form shows the default editor for an
        /// Int64 value.
        /// </summary>
        [DisplayName("IPDDocid"), Updatable(false), Column("IPDDocid")]
        public Int64? IPDDocid
        {
            get { return fields.IPDDocid[this]; }
            set { fields.IPDDocid[this] = value; }
        }

        [DisplayName("Opd CH Docid"), Updatable(false), Column("OPDCHDocid"), LookupInclude, LookupEditor(typeof(TellaNex.Lookups.OpdCHLookup), AutoComplete = true)]
        public Int64? OPDCHDocid
        {
            get { return fields.OPDCHDocid[this]; }
            set { fields.OPDCHDocid[this] = value; }
        }

        /// <summary>
        /// With no Column attribute it maps to a column spelled RecieptNo exactly, and Hidden keeps
        /// it out of generated forms and grids.
        /// </summary>
        [DisplayName("Reciept No"), Hidden]
        public Int64? RecieptNo
        {
            get { return fields.RecieptNo[this]; }
            set { fields.RecieptNo[this] = value; }
        }

        /// <summary>
        /// Size 18 with Scale 2 describes a decimal(18,2) value: two places after the point, so
        /// 1250.5 is held as 1250.50, and at most 16 digits before it. Like PaymentMode and
        /// CreditAc, it is fixed once inserted.
        /// </summary>
        [DisplayName("Amount"), Size(18), Scale(2), Updatable(false)]
        public Decimal? Amount
        {
            get { return fields.Amount[this]; }
            set { fields.Amount[this] = value; }
        }

        /// <summary>
        /// The editor offers only payment modes whose IsActive equals 1, and InplaceAdd lets the
        /// user create a new mode without leaving the form. The jPaymentMode join supplies
        /// PaymentModeName, which TextualField makes the shown text.
        /// </summary>
        [DisplayName("Payment Mode"), LookupEditor(typeof(TellaNex.Common.MasterHostPamentmodeRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "Common.MasterHostPamentmode"), Updatable(false), ForeignKey("[dbo].[Master_Host_Pamentmode]", "Id"), LeftJoin("jPaymentMode"), TextualField("PaymentModeName")]
        public Int64? PaymentMode
        {
            get { return fields.PaymentMode[this]; }
            set { fields.PaymentMode[this] = value; }
        }

        /// <summary>
        /// Points at an Accounts row through the alias jCreditAc. The editor draws its choices from
        /// AccountsCashLookup, and TextualField shows the account's HeadName instead of its id.
        /// </summary>
        [DisplayName("Credit Ac"), Column("CreditAC"), Updatable(false), LookupInclude, LookupEditor(typeof(TellaNex.Lookups.AccountsCashLookup), AutoComplete = true), ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jCreditAc"), TextualField("CreditAcHeadName")]
        public Int64? CreditAc
        {
            get { return fields.CreditAc[this]; }
            set { fields.CreditAc[this] = value; }
        }

        /// <summary>
        /// Size(400) sets the longest remark the row accepts; longer input fails Serenity's length
        /// check before any SQL runs.
        /// </summary>
        [DisplayName("Remark"), Size(400)]
        public String Remark
        {
            get { return fields.Remark[this]; }
            set { fields.Remark[this] = value; }
        }
        
        /// <summary>
        /// Carries no Size attribute, so the row declares no length limit for this value.
        /// </summary>
        [DisplayName("QR URL"), Hidden, LookupInclude]
        public String QRURL
        {
            get { return fields.QRURL[this]; }
            set { fields.QRURL[this] = value; }
        }

        /// <summary>
        /// Builds one display string from six patient columns. Only OptPat, Age, AgeType and Sex
        /// are wrapped in ISNULL, so under SQL Server's default null concatenation a missing Uhid
        /// or PatientName makes the whole string NULL. For example, Uhid 1042, OptPat NULL,
        /// PatientName P, Age 34, AgeType Y and Sex F give "1042 -  - P - 34 - Y - F".
        /// </summary>
        [DisplayName("Reg No Opt Pat"), Expression("(Convert(nvarchar(100),jRegNo.[Uhid]) + ' - ' + ISNULL(jRegNo.[OptPat], '')  + ' - ' + jRegNo.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),jRegNo.[Age]), '')+ ' - ' + ISNULL(jRegNo.[AgeType], '') + ' - ' + ISNULL(jRegNo.[Sex], ''))")]
        public String RegNoOptPat
        {
            get { return fields.RegNoOptPat[this]; }
            set { fields.RegNoOptPat[this] = value; }
        }

        /// <summary>
        /// This and each following RegNo-prefixed property has no column in Trans_Host_Refund. Its
        /// value comes from the joined patient row when the refund is read. Because the join is a
        /// left join, all of them read NULL when RegNo is null or has no matching patient.
        /// </summary>
        [DisplayName("Reg No Patient Name"), Expression("jRegNo.[PatientName]")]
        public String RegNoPatientName
        {
            get { return fields.RegNoPatientName[this]; }
            set { fields.RegNoPatientName[this] = value; }
        }

        [DisplayName("Reg No Patient Name1"), Expression("jRegNo.[PatientName1]")]
        public String RegNoPatientName1
        {
            get { return fields.RegNoPatientName1[this]; }
            set { fields.RegNoPatientName1[this] = value; }
        }

        /// <summary>
        /// Mirrors the UHID shown at the start of RegNoOptPat, but as a number, so it can be
        /// compared or sorted numerically.
        /// </summary>
        [DisplayName("Reg No Uhid"), Expression("jRegNo.[UHID]")]
        public Int64? RegNoUhid
        {
            get { return fields.RegNoUhid[this]; }
            set { fields.RegNoUhid[this] = value; }
        }

        [DisplayName("Reg No Address1"), Expression("jRegNo.[Address1]")]
        public String RegNoAddress1
        {
            get { return fields.RegNoAddress1[this]; }
            set { fields.RegNoAddress1[this] = value; }
        }

        [DisplayName("Reg No Address2"), Expression("jRegNo.[Address2]")]
        public String RegNoAddress2
        {
            get { return fields.RegNoAddress2[this]; }
            set { fields.RegNoAddress2[this] = value; }
        }

        [DisplayName("Reg No Age"), Expression("jRegNo.[Age]")]
        public Int32? RegNoAge
        {
            get { return fields.RegNoAge[this]; }
            set { fields.RegNoAge[this] = value; }
        }

        [DisplayName("Reg No Sex"), Expression("jRegNo.[Sex]")]
        public String RegNoSex
        {
            get { return fields.RegNoSex[this]; }
            set { fields.RegNoSex[this] = value; }
        }

        [DisplayName("Reg No Age Type"), Expression("jRegNo.[AgeType]")]
        public String RegNoAgeType
        {
            get { return fields.RegNoAgeType[this]; }
            set { fields.RegNoAgeType[this] = value; }
        }

        [DisplayName("Reg No Opt Gn"), Expression("jRegNo.[OptGn]")]
        public String RegNoOptGn
        {
            get { return fields.RegNoOptGn[this]; }
            set { fields.RegNoOptGn[this] = value; }
        }

        [DisplayName("Reg No G Name"), Expression("jRegNo.[GName]")]
        public String RegNoGName
        {
            get { return fields.RegNoGName[this]; }
            set { fields.RegNoGName[this] = value; }
        }

        /// <summary>
        /// Only the doctor codes are joined through jRegNo; no doctor name is selected here.
        /// </summary>
        [DisplayName("Reg No Doctor Code"), Expression("jRegNo.[DoctorCode]")]
        public Int64? RegNoDoctorCode
        {
            get { return fields.RegNoDoctorCode[this]; }
            set { fields.RegNoDoctorCode[this] = value; }
        }

        [DisplayName("Reg No Ref Doctor Code"), Expression("jRegNo.[RefDoctorCode]")]
        public Int64? RegNoRefDoctorCode
        {
            get { return fields.RegNoRefDoctorCode[this]; }
            set { fields.RegNoRefDoctorCode[this] = value; }
        }

        [DisplayName("Reg No Phone No"), Expression("jRegNo.[PhoneNo]")]
        public String RegNoPhoneNo
        {
            get { return fields.RegNoPhoneNo[this]; }
            set { fields.RegNoPhoneNo[this] = value; }
        }

        [DisplayName("Reg No Mobile No"), Expression("jRegNo.[MobileNo]")]
        public String RegNoMobileNo
        {
            get { return fields.RegNoMobileNo[this]; }
            set { fields.RegNoMobileNo[this] = value; }
        }

        /// <summary>
        /// These audit columns belong to the joined patient record, not to this refund.
        /// </summary>
        [DisplayName("Reg No Insert Date"), Expression("jRegNo.[InsertDate]")]
        public DateTime? RegNoInsertDate
        {
            get { return fields.RegNoInsertDate[this]; }
            set { fields.RegNoInsertDate[this] = value; }
        }

        [DisplayName("Reg No Insert User Id"), Expression("jRegNo.[InsertUserId]")]
        public Int32? RegNoInsertUserId
        {
            get { return fields.RegNoInsertUserId[this]; }
            set { fields.RegNoInsertUserId[this] = value; }
        }

        [DisplayName("Reg No Update Date"), Expression("jRegNo.[UpdateDate]")]
        public DateTime? RegNoUpdateDate
        {
            get { return fields.RegNoUpdateDate[this]; }
            set { fields.RegNoUpdateDate[this] = value; }
        }

        [DisplayName("Reg No Update User Id"), Expression("jRegNo.[UpdateUserId]")]
        public Int32? RegNoUpdateUserId
        {
            get { return fields.RegNoUpdateUserId[this]; }
            set { fields.RegNoUpdateUserId[this] = value; }
        }

        [DisplayName("Reg No Delete Date"), Expression("jRegNo.[DeleteDate]")]
        public DateTime? RegNoDeleteDate
        {
            get { return fields.RegNoDeleteDate[this]; }
            set { fields.RegNoDeleteDate[this] = value; }
        }

        [DisplayName("Reg No Delete User Id"), Expression("jRegNo.[DeleteUserId]")]
        public Int32? RegNoDeleteUserId
        {
            get { return fields.RegNoDeleteUserId[this]; }
            set { fields.RegNoDeleteUserId[this] = value; }
        }

        /// <summary>
        /// Read as Int32 rather than Boolean, as are the IsActive columns of the other two joins.
        /// </summary>
        [DisplayName("Reg No Is Active"), Expression("jRegNo.[IsActive]")]
        public Int32? RegNoIsActive
        {
            get { return fields.RegNoIsActive[this]; }
            set { fields.RegNoIsActive[this] = value; }
        }

        /// <summary>
        /// PaymentMode's TextualField names this property, so renaming it requires changing that
        /// attribute as well.
        /// </summary>
        [DisplayName("Payment Mode Name"), Expression("jPaymentMode.[Name]")]
        public String PaymentModeName
        {
            get { return fields.PaymentModeName[this]; }
            set { fields.PaymentModeName[this] = value; }
        }

        /// <summary>
        /// Exposes the payment mode's AcLedCode column next to the refund, in the same select.
        /// </summary>
        [DisplayName("Payment Mode Ac Led Code"), Expression("jPaymentMode.[AcLedCode]")]
        public Int64? PaymentModeAcLedCode
        {
            get { return fields.PaymentModeAcLedCode[this]; }
            set { fields.PaymentModeAcLedCode[this] = value; }
        }

        /// <summary>
        /// Audit columns of the payment-mode master row, read through jPaymentMode; all are NULL
        /// when PaymentMode is null.
        /// </summary>
        [DisplayName("Payment Mode Insert Date"), Expression("jPaymentMode.[InsertDate]")]
        public DateTime? PaymentModeInsertDate
        {
            get { return fields.PaymentModeInsertDate[this]; }
            set { fields.PaymentModeInsertDate[this] = value; }
        }

        [DisplayName("Payment Mode Insert User Id"), Expression("jPaymentMode.[InsertUserId]")]
        public Int32? PaymentModeInsertUserId
        {
            get { return fields.PaymentModeInsertUserId[this]; }
            set { fields.PaymentModeInsertUserId[this] = value; }
        }

        [DisplayName("Payment Mode Update Date"), Expression("jPaymentMode.[UpdateDate]")]
        public DateTime? PaymentModeUpdateDate
        {
            get { return fields.PaymentModeUpdateDate[this]; }
            set { fields.PaymentModeUpdateDate[this] = value; }
        }

        [DisplayName("Payment Mode Update User Id"), Expression("jPaymentMode.[UpdateUserId]")]
        public Int32? PaymentModeUpdateUserId
        {
            get { return fields.PaymentModeUpdateUserId[this]; }
            set { fields.PaymentModeUpdateUserId[this] = value; }
        }

        [DisplayName("Payment Mode Delete Date"), Expression("jPaymentMode.[DeleteDate]")]
        public DateTime? PaymentModeDeleteDate
        {
            get { return fields.PaymentModeDeleteDate[this]; }
            set { fields.PaymentModeDeleteDate[this] = value; }
        }

        [DisplayName("Payment Mode Delete User Id"), Expression("jPaymentMode.[DeleteUserId]")]
        public Int32? PaymentModeDeleteUserId
        {
            get { return fields.PaymentModeDeleteUserId[this]; }
            set { fields.PaymentModeDeleteUserId[this] = value; }
        }

        [DisplayName("Payment Mode Is Active"), Expression("jPaymentMode.[IsActive]")]
        public Int32? PaymentModeIsActive
        {
            get { return fields.PaymentModeIsActive[this]; }
            set { fields.PaymentModeIsActive[this] = value; }
        }

        /// <summary>
        /// Account columns come from jCreditAc. When CreditAc is null or matches no account, the
        /// left join returns NULL for every one of them while the refund itself is still listed.
        /// </summary>
        [DisplayName("Credit Ac Head Code"), Expression("jCreditAc.[HeadCode]")]
        public Int64? CreditAcHeadCode
        {
            get { return fields.CreditAcHeadCode[this]; }
            set { fields.CreditAcHeadCode[this] = value; }
        }

        /// <summary>
        /// CreditAc's TextualField names this property, so it is the account text users see in
        /// grids and editors.
        /// </summary>
        [DisplayName("Credit Ac Head Name"), Expression("jCreditAc.[HeadName]")]
        public String CreditAcHeadName
        {
            get { return fields.CreditAcHeadName[this]; }
            set { fields.CreditAcHeadName[this] = value; }
        }

        [DisplayName("Credit Ac Parent Head"), Expression("jCreditAc.[ParentHead]")]
        public Int64? CreditAcParentHead
        {
            get { return fields.CreditAcParentHead[this]; }
            set { fields.CreditAcParentHead[this] = value; }
        }

        [DisplayName("Credit Ac P Head Name"), Expression("jCreditAc.[PHeadName]")]
        public String CreditAcPHeadName
        {
            get { return fields.CreditAcPHeadName[this]; }
            set { fields.CreditAcPHeadName[this] = value; }
        }

        [DisplayName("Credit Ac Head Level"), Expression("jCreditAc.[HeadLevel]")]
        public Int32? CreditAcHeadLevel
        {
            get { return fields.CreditAcHeadLevel[this]; }
            set { fields.CreditAcHeadLevel[this] = value; }
        }

        [DisplayName("Credit Ac Head Type"), Expression("jCreditAc.[HeadType]")]
        public String CreditAcHeadType
        {
            get { return fields.CreditAcHeadType[this]; }
            set { fields.CreditAcHeadType[this] = value; }
        }

        /// <summary>
        /// These four account flags are read as Boolean, while the account's IsActive further down
        /// is read as Int32.
        /// </summary>
        [DisplayName("Credit Ac Is Transaction"), Expression("jCreditAc.[IsTransaction]")]
        public Boolean? CreditAcIsTransaction
        {
            get { return fields.CreditAcIsTransaction[this]; }
            set { fields.CreditAcIsTransaction[this] = value; }
        }

        [DisplayName("Credit Ac Is Gl"), Expression("jCreditAc.[IsGL]")]
        public Boolean? CreditAcIsGl
        {
            get { return fields.CreditAcIsGl[this]; }
            set { fields.CreditAcIsGl[this] = value; }
        }

        [DisplayName("Credit Ac Is Budget"), Expression("jCreditAc.[IsBudget]")]
        public Boolean? CreditAcIsBudget
        {
            get { return fields.CreditAcIsBudget[this]; }
            set { fields.CreditAcIsBudget[this] = value; }
        }

        [DisplayName("Credit Ac Is Depreciation"), Expression("jCreditAc.[IsDepreciation]")]
        public Boolean? CreditAcIsDepreciation
        {
            get { return fields.CreditAcIsDepreciation[this]; }
            set { fields.CreditAcIsDepreciation[this] = value; }
        }

        [DisplayName("Credit Ac Customer Id"), Expression("jCreditAc.[CustomerId]")]
        public Int64? CreditAcCustomerId
        {
            get { return fields.CreditAcCustomerId[this]; }
            set { fields.CreditAcCustomerId[this] = value; }
        }

        [DisplayName("Credit Ac Supplier Id"), Expression("jCreditAc.[SupplierId]")]
        public Int64? CreditAcSupplierId
        {
            get { return fields.CreditAcSupplierId[this]; }
            set { fields.CreditAcSupplierId[this] = value; }
        }

        /// <summary>
        /// The only Double in the row; Amount itself uses Decimal.
        /// </summary>
        [DisplayName("Credit Ac Depreciation Rate"), Expression("jCreditAc.[DepreciationRate]")]
        public Double? CreditAcDepreciationRate
        {
            get { return fields.CreditAcDepreciationRate[this]; }
            set { fields.CreditAcDepreciationRate[this] = value; }
        }

        /// <summary>
        /// Audit columns of the joined account, not of the refund.
        /// </summary>
        [DisplayName("Credit Ac Insert Date"), Expression("jCreditAc.[InsertDate]")]
        public DateTime? CreditAcInsertDate
        {
            get { return fields.CreditAcInsertDate[this]; }
            set { fields.CreditAcInsertDate[this] = value; }
        }

        [DisplayName("Credit Ac Insert User Id"), Expression("jCreditAc.[InsertUserId]")]
        public Int32? CreditAcInsertUserId
        {
            get { return fields.CreditAcInsertUserId[this]; }
            set { fields.CreditAcInsertUserId[this] = value; }
        }

        [DisplayName("Credit Ac Update Date"), Expression("jCreditAc.[UpdateDate]")]
        public DateTime? CreditAcUpdateDate
        {
            get { return fields.CreditAcUpdateDate[this]; }
            set { fields.CreditAcUpdateDate[this] = value; }
        }

        [DisplayName("Credit Ac Update User Id"), Expression("jCreditAc.[UpdateUserId]")]
        public Int32? CreditAcUpdateUserId
        {
            get { return fields.CreditAcUpdateUserId[this]; }
            set { fields.CreditAcUpdateUserId[this] = value; }
        }

        [DisplayName("Credit Ac Delete Date"), Expression("jCreditAc.[DeleteDate]")]
        public DateTime? CreditAcDeleteDate
        {
            get { return fields.CreditAcDeleteDate[this]; }
            set { fields.CreditAcDeleteDate[this] = value; }
        }

        [DisplayName("Credit Ac Delete User Id"), Expression("jCreditAc.[DeleteUserId]")]
        public Int32? CreditAcDeleteUserId
        {
            get { return fields.CreditAcDeleteUserId[this]; }
            set { fields.CreditAcDeleteUserId[this] = value; }
        }

        [DisplayName("Credit Ac Is Active"), Expression("jCreditAc.[IsActive]")]
        public Int32? CreditAcIsActive
        {
            get { return fields.CreditAcIsActive[this]; }
            set { fields.CreditAcIsActive[this] = value; }
        }

        [DisplayName("Credit Ac Employee Id"), Expression("jCreditAc.[EmployeeId]")]
        public Int64? CreditAcEmployeeId
        {
            get { return fields.CreditAcEmployeeId[this]; }
            set { fields.CreditAcEmployeeId[this] = value; }
        }

        [DisplayName("Credit Ac Expense Type Id"), Expression("jCreditAc.[ExpenseTypeId]")]
        public Int64? CreditAcExpenseTypeId
        {
            get { return fields.CreditAcExpenseTypeId[this]; }
            set { fields.CreditAcExpenseTypeId[this] = value; }
        }

        /// <summary>
        /// Last of the jCreditAc expressions; any new joined account column needs both a property
        /// here and a same-named field in RowFields.
        /// </summary>
        [DisplayName("Credit Ac Bank Id"), Expression("jCreditAc.[BankId]")]
        public Int64? CreditAcBankId
        {
            get { return fields.CreditAcBankId[this]; }
            set { fields.CreditAcBankId[this] = value; }
        }
        /// <summary>
        /// Builds the row over the base's default field set.
        /// </summary>
        public TransHostRefundRow()
            : base()
        {
        }

        /// <summary>
        /// Builds the row over the given field set instead of the default one.
        /// </summary>
        public TransHostRefundRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Each property above reads its own member of this class directly, so every property needs
        /// a member with the same name. The member's kind must match the property type: Int64Field
        /// for Int64?, StringField for String, and so on.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            /// <summary>
            /// Members up to QRURL map to columns of Trans_Host_Refund itself.
            /// </summary>
            public Int64Field Id;
            public StringField VType;
            public Int64Field VNo;
            public DateTimeField VDate;
            public StringField Type;
            public Int64Field RegNo;
            public Int64Field OpdDocid;
            public Int64Field LabdDocid;
            public Int64Field IPDDocid;
            public Int64Field OPDCHDocid;
            public Int64Field RecieptNo;
            public DecimalField Amount;
            public Int64Field PaymentMode;
            public Int64Field CreditAc;
            public StringField Remark;
            public StringField QRURL;

            /// <summary>
            /// Values selected through jRegNo, matching the RegNo-prefixed properties.
            /// </summary>
            public StringField RegNoOptPat;
            public StringField RegNoPatientName;
            public StringField RegNoPatientName1;
            public Int64Field RegNoUhid;
            public StringField RegNoAddress1;
            public StringField RegNoAddress2;
            public Int32Field RegNoAge;
            public StringField RegNoSex;
            public StringField RegNoAgeType;
            public StringField RegNoOptGn;
            public StringField RegNoGName;
            public Int64Field RegNoDoctorCode;
            public Int64Field RegNoRefDoctorCode;
            public StringField RegNoPhoneNo;
            public StringField RegNoMobileNo;
            public DateTimeField RegNoInsertDate;
            public Int32Field RegNoInsertUserId;
            public DateTimeField RegNoUpdateDate;
            public Int32Field RegNoUpdateUserId;
            public DateTimeField RegNoDeleteDate;
            public Int32Field RegNoDeleteUserId;
            public Int32Field RegNoIsActive;

            /// <summary>
            /// Values selected through jPaymentMode.
            /// </summary>
            public StringField PaymentModeName;
            public Int64Field PaymentModeAcLedCode;
            public DateTimeField PaymentModeInsertDate;
            public Int32Field PaymentModeInsertUserId;
            public DateTimeField PaymentModeUpdateDate;
            public Int32Field PaymentModeUpdateUserId;
            public DateTimeField PaymentModeDeleteDate;
            public Int32Field PaymentModeDeleteUserId;
            public Int32Field PaymentModeIsActive;

            /// <summary>
            /// Values selected through jCreditAc, ending with the account's BankId.
            /// </summary>
            public Int64Field CreditAcHeadCode;
            public StringField CreditAcHeadName;
            public Int64Field CreditAcParentHead;
            public StringField CreditAcPHeadName;
            public Int32Field CreditAcHeadLevel;
            public StringField CreditAcHeadType;
            public BooleanField CreditAcIsTransaction;
            public BooleanField CreditAcIsGl;
            public BooleanField CreditAcIsBudget;
            public BooleanField CreditAcIsDepreciation;
            public Int64Field CreditAcCustomerId;
            public Int64Field CreditAcSupplierId;
            public DoubleField CreditAcDepreciationRate;
            public DateTimeField CreditAcInsertDate;
            public Int32Field CreditAcInsertUserId;
            public DateTimeField CreditAcUpdateDate;
            public Int32Field CreditAcUpdateUserId;
            public DateTimeField CreditAcDeleteDate;
            public Int32Field CreditAcDeleteUserId;
            public Int32Field CreditAcIsActive;
            public Int64Field CreditAcEmployeeId;
            public Int64Field CreditAcExpenseTypeId;
            public Int64Field CreditAcBankId;
        }
    }
}
