/*
 * Maps one OPD charges header record in [dbo].[Trans_Host_OPDCharges_Header] to a typed row whose
 * properties read and write this row's slots in a shared RowFields set. Stored columns hold the
 * voucher, patient, payment and amount data. Three left joins (jUhid to patients, jDoctorCode to
 * doctors, jChargeCode to accounts) feed the Expression properties, which are computed in the SQL
 * select and have no column of their own. LineItems carries the detail rows linked by ChDocid. The
 * attributes above the class give each of view, create, update and delete its own OPD permission
 * key.
 */
using TellaNex.Accounts;
using TellaNex.Common;
using TellaNex.LAB;
using TellaNex.LABENTRY;

namespace TellaNex.OPD;

/// <summary>
/// Queries for this row run on the connection named Default. The lookup script named below
/// publishes the properties marked LookupInclude to client-side editors that reference
/// OPD.TransHostOpdChargesHeader.
/// </summary>
[ConnectionKey("Default")]
    [Module("OPD"), TableName("[dbo].[Trans_Host_OPDCharges_Header]")]
    [DisplayName("Trans Host Opd Charges Header"), InstanceName("Trans Host Opd Charges Header")]
    [ReadPermission("OPD:TransHostOpdChargesHeader:View")]
    [InsertPermission("OPD:TransHostOpdChargesHeader:Create")]
    [UpdatePermission("OPD:TransHostOpdChargesHeader:Update")]
    [DeletePermission("OPD:TransHostOpdChargesHeader:Delete")]
    [LookupScript("OPD.TransHostOpdChargesHeader")]
    public sealed class TransHostOpdChargesHeaderRow : LoggingRow<TransHostOpdChargesHeaderRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns DocId on insert, so a new row has no value here
        /// until it is saved. IdProperty makes it the id that IIdRow exposes and the value that
        /// each detail row's ChDocid must equal.
        /// </summary>
        [DisplayName("Doc Id"), Identity, IdProperty, LookupInclude]
        public Int64? DocId
        {
            // Indexing the shared field object with this row returns the value held for this
            // instance; every property below follows the same pattern.
            get { return fields.DocId[this]; }
            set { fields.DocId[this] = value; }
        }

        /// <summary>
        /// VType is the name property behind INameRow, so it is the display text lookups and quick
        /// search use for this record. Size(10) limits it to 10 characters.
        /// </summary>
        [DisplayName("V Type"), Column("V_Type"), Size(10), QuickSearch, NamePropertyAttribute, LookupInclude]
        public String VType
        {
            get { return fields.VType[this]; }
            set { fields.VType[this] = value; }
        }

        [DisplayName("V No"), Column("V_No"), Size(12)]
        public String VNo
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
        /// Uhid is matched against the patient table's Id through alias jUhid, which is the source
        /// of every Uhid* expression below. The editor lists only patients whose IsActive equals 1
        /// and can add one in place through the LABENTRY.TransHostPatient dialog. TextualField
        /// makes the editor show UhidPatientName rather than the raw number.
        /// </summary>
        [DisplayName("UHID"), Column("UHID"), PrimaryKey, ForeignKey("[dbo].[TransHostPatient]", "Id"), LeftJoin("jUhid"), TextualField("UhidPatientName"), LookupInclude, LookupEditor(typeof(TransHostPatientRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType="LABENTRY.TransHostPatient")]
        public Int64? Uhid
        {
            get { return fields.Uhid[this]; }
            set { fields.Uhid[this] = value; }
        }

        [DisplayName("Reciept No")]
        public Int32? RecieptNo
        {
            get { return fields.RecieptNo[this]; }
            set { fields.RecieptNo[this] = value; }
        }

        /// <summary>
        /// Size(18) with Scale(2) keeps at most 18 digits, two of them after the decimal point, so
        /// 1250.5 is stored as 1250.50. DiscountAmount and FinalAmount use the same precision.
        /// </summary>
        [DisplayName("Other Charges"), Size(18), Scale(2)]
        public Decimal? OtherCharges
        {
            get { return fields.OtherCharges[this]; }
            set { fields.OtherCharges[this] = value; }
        }

        /// <summary>
        /// Holds up to 15 characters chosen from active MasterHostPamentmode entries. Unlike the
        /// other lookup fields it has no ForeignKey or join, so no related text is loaded with it.
        /// </summary>
        [DisplayName("Payment Mode"), Size(15), LookupEditor(typeof(MasterHostPamentmodeRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType="Common.MasterHostPamentmode")]
        public String PaymentMode
        {
            get { return fields.PaymentMode[this]; }
            set { fields.PaymentMode[this] = value; }
        }

        /// <summary>
        /// Links to MasterDoctor through alias jDoctorCode. DoctorCodeDoctorName further down reads
        /// the doctor name from that join, and the editor shows it as this field's text. Only
        /// active doctors are offered.
        /// </summary>
        [DisplayName("Disc Given By Doctor Code"), ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jDoctorCode"), TextualField("DoctorCodeDoctorName"), LookupEditor(typeof(MasterDoctorRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType="LAB.MasterDoctor")]
        public Int64? DiscGivenByDoctorCode
        {
            get { return fields.DiscGivenByDoctorCode[this]; }
            set { fields.DiscGivenByDoctorCode[this] = value; }
        }

        [DisplayName("Discount Amount"), Size(18), Scale(2)]
        public Decimal? DiscountAmount
        {
            get { return fields.DiscountAmount[this]; }
            set { fields.DiscountAmount[this] = value; }
        }

        [DisplayName("Final Amount"), Size(18), Scale(2), LookupInclude]
        public Decimal? FinalAmount
        {
            get { return fields.FinalAmount[this]; }
            set { fields.FinalAmount[this] = value; }
        }

        /// <summary>
        /// ChargeCode joins Accounts as jChargeCode, and every ChargeCode* expression reads from
        /// that single join. Because it is a left join, a null ChargeCode or one that matches no
        /// account leaves all those values null. The header still loads in that case.
        /// </summary>
        [DisplayName("Charge Code"), AccountsEditor, ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jChargeCode"), TextualField("ChargeCodeHeadName"), LookupInclude]
        public Int64? ChargeCode
        {
            get { return fields.ChargeCode[this]; }
            set { fields.ChargeCode[this] = value; }
        }

        /// <summary>
        /// This and the following Expression properties are evaluated in SQL from the joins when
        /// the row is selected. They are not columns of this table, so values set on them are not
        /// saved with the header.
        /// </summary>
        [DisplayName("Uhid Opt Pat"), Expression("jUhid.[OptPat]")]
        public String UhidOptPat
        {
            get { return fields.UhidOptPat[this]; }
            set { fields.UhidOptPat[this] = value; }
        }

        /// <summary>
        /// Builds one display string from the joined patient, converting the UHID and the age to
        /// text and separating the parts with ' - '. OptPat, Age, AgeType and Sex fall back to
        /// empty text through ISNULL, but PatientName has no fallback. Under SQL Server's default
        /// null concatenation, a null name therefore makes the whole string NULL. Example: UHID
        /// 1042, OptPat null, name 'A B', age 35, AgeType 'Y', Sex 'M' gives '1042 -  - A B - 35 -
        /// Y - M'.
        /// </summary>
        [DisplayName("UHID PatientName"), Expression("(Convert(nvarchar(100),jUhid.[Uhid]) + ' - ' + ISNULL(jUhid.[OptPat], '')  + ' - ' + jUhid.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),jUhid.[Age]), '')+ ' - ' + ISNULL(jUhid.[AgeType], '') + ' - ' + ISNULL(jUhid.[Sex], ''))"), LookupInclude]
        public String UhidPatientName
        {
            get { return fields.UhidPatientName[this]; }
            set { fields.UhidPatientName[this] = value; }
        }

        [DisplayName("Uhid Patient Name1"), Expression("jUhid.[PatientName1]")]
        public String UhidPatientName1
        {
            get { return fields.UhidPatientName1[this]; }
            set { fields.UhidPatientName1[this] = value; }
        }

        /// <summary>
        /// Uhid1 reads the patient's UHID column, while Uhid is matched against the patient's Id
        /// column. They are different columns, so the two values need not be equal.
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

        /// <summary>
        /// The patient's own doctor and referring doctor ids come through as raw numbers. They are
        /// not joined to MasterDoctor here, unlike DiscGivenByDoctorCode.
        /// </summary>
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
        /// From here to ChargeCodeBankId every value is read from the joined Accounts record.
        /// Changes made to that account show up here the next time the header is loaded.
        /// </summary>
        [DisplayName("Charge Code Head Code"), Expression("jChargeCode.[HeadCode]")]
        public Int64? ChargeCodeHeadCode
        {
            get { return fields.ChargeCodeHeadCode[this]; }
            set { fields.ChargeCodeHeadCode[this] = value; }
        }

        [DisplayName("Charge Code Head Name"), Expression("jChargeCode.[HeadName]")]
        public String ChargeCodeHeadName
        {
            get { return fields.ChargeCodeHeadName[this]; }
            set { fields.ChargeCodeHeadName[this] = value; }
        }

        [DisplayName("Charge Code Parent Head"), Expression("jChargeCode.[ParentHead]")]
        public Int64? ChargeCodeParentHead
        {
            get { return fields.ChargeCodeParentHead[this]; }
            set { fields.ChargeCodeParentHead[this] = value; }
        }

        [DisplayName("Charge Code P Head Name"), Expression("jChargeCode.[PHeadName]")]
        public String ChargeCodePHeadName
        {
            get { return fields.ChargeCodePHeadName[this]; }
            set { fields.ChargeCodePHeadName[this] = value; }
        }

        [DisplayName("Charge Code Head Level"), Expression("jChargeCode.[HeadLevel]")]
        public Int32? ChargeCodeHeadLevel
        {
            get { return fields.ChargeCodeHeadLevel[this]; }
            set { fields.ChargeCodeHeadLevel[this] = value; }
        }

        [DisplayName("Charge Code Head Type"), Expression("jChargeCode.[HeadType]")]
        public String ChargeCodeHeadType
        {
            get { return fields.ChargeCodeHeadType[this]; }
            set { fields.ChargeCodeHeadType[this] = value; }
        }

        /// <summary>
        /// These flags are nullable Booleans, so a header with no matching account yields null
        /// rather than false.
        /// </summary>
        [DisplayName("Charge Code Is Transaction"), Expression("jChargeCode.[IsTransaction]")]
        public Boolean? ChargeCodeIsTransaction
        {
            get { return fields.ChargeCodeIsTransaction[this]; }
            set { fields.ChargeCodeIsTransaction[this] = value; }
        }

        [DisplayName("Charge Code Is Gl"), Expression("jChargeCode.[IsGL]")]
        public Boolean? ChargeCodeIsGl
        {
            get { return fields.ChargeCodeIsGl[this]; }
            set { fields.ChargeCodeIsGl[this] = value; }
        }

        [DisplayName("Charge Code Is Budget"), Expression("jChargeCode.[IsBudget]")]
        public Boolean? ChargeCodeIsBudget
        {
            get { return fields.ChargeCodeIsBudget[this]; }
            set { fields.ChargeCodeIsBudget[this] = value; }
        }

        [DisplayName("Charge Code Is Depreciation"), Expression("jChargeCode.[IsDepreciation]")]
        public Boolean? ChargeCodeIsDepreciation
        {
            get { return fields.ChargeCodeIsDepreciation[this]; }
            set { fields.ChargeCodeIsDepreciation[this] = value; }
        }

        [DisplayName("Charge Code Customer Id"), Expression("jChargeCode.[CustomerId]")]
        public Int64? ChargeCodeCustomerId
        {
            get { return fields.ChargeCodeCustomerId[this]; }
            set { fields.ChargeCodeCustomerId[this] = value; }
        }

        [DisplayName("Charge Code Supplier Id"), Expression("jChargeCode.[SupplierId]")]
        public Int64? ChargeCodeSupplierId
        {
            get { return fields.ChargeCodeSupplierId[this]; }
            set { fields.ChargeCodeSupplierId[this] = value; }
        }

        [DisplayName("Charge Code Depreciation Rate"), Expression("jChargeCode.[DepreciationRate]")]
        public Double? ChargeCodeDepreciationRate
        {
            get { return fields.ChargeCodeDepreciationRate[this]; }
            set { fields.ChargeCodeDepreciationRate[this] = value; }
        }

        [DisplayName("Charge Code Employee Id"), Expression("jChargeCode.[EmployeeId]")]
        public Int64? ChargeCodeEmployeeId
        {
            get { return fields.ChargeCodeEmployeeId[this]; }
            set { fields.ChargeCodeEmployeeId[this] = value; }
        }

        [DisplayName("Charge Code Expense Type Id"), Expression("jChargeCode.[ExpenseTypeId]")]
        public Int64? ChargeCodeExpenseTypeId
        {
            get { return fields.ChargeCodeExpenseTypeId[this]; }
            set { fields.ChargeCodeExpenseTypeId[this] = value; }
        }

        [DisplayName("Charge Code Bank Id"), Expression("jChargeCode.[BankId]")]
        public Int64? ChargeCodeBankId
        {
            get { return fields.ChargeCodeBankId[this]; }
            set { fields.ChargeCodeBankId[this] = value; }
        }

        /// <summary>
        /// Not a column. It is loaded and saved through the master-detail behavior, which matches
        /// detail rows whose ChDocid equals this DocId. IncludeColumns names the detail row's joined
        /// charge and doctor names that the line editor shows.
        /// </summary>
        [DisplayName("Line Items"), NotMapped]
        [MasterDetailRelation("ChDocid", IncludeColumns = "ChargeCodeChargeName,DoctorCodeDoctorName")]
        public List<TransHostOpdChargesDetailRow> LineItems
        {
            get { return fields.LineItems[this]; }
            set { fields.LineItems[this] = value; }
        }

        /// <summary>
        /// Filled only through jDoctorCode, so it is null whenever DiscGivenByDoctorCode is null or
        /// matches no doctor.
        /// </summary>
        [DisplayName("Doctor Code Doctor Name"), Expression("jDoctorCode.[DoctorName]")]
        public String DoctorCodeDoctorName
        {
            get { return fields.DoctorCodeDoctorName[this]; }
            set { fields.DoctorCodeDoctorName[this] = value; }
        }

        /// <summary>
        /// Hidden keeps QRURL out of generated forms and grids, while LookupInclude still sends it
        /// to clients through the lookup script.
        /// </summary>
        [DisplayName("QR URL"), Hidden, LookupInclude]
        public String QRURL
        {
            get { return fields.QRURL[this]; }
            set { fields.QRURL[this] = value; }
        }

        /// <summary>
        /// Creates a row bound to the default shared RowFields instance.
        /// </summary>
        public TransHostOpdChargesHeaderRow()
            : base()
        {
        }

        /// <summary>
        /// Binds the row to the supplied field set instead of the default one. Every property then
        /// reads and writes through those field objects.
        /// </summary>
        public TransHostOpdChargesHeaderRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Declares one field object per property. The base class fills these by member name, so
        /// each name here must match the property that indexes it. The objects are shared across
        /// rows, while each row keeps its own values.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field DocId;
            public StringField VType;
            public StringField VNo;
            public DateTimeField VDate;
            public Int64Field Uhid;
            public Int32Field RecieptNo;
            public DecimalField OtherCharges;
            public StringField PaymentMode;
            public Int64Field DiscGivenByDoctorCode;
            public DecimalField DiscountAmount;
            public DecimalField FinalAmount;
            public Int64Field ChargeCode;
            /// <summary>
            /// A list field rather than a column: it holds the loaded detail rows and has no column
            /// in the header table, which matches NotMapped on the property.
            /// </summary>
            public readonly RowListField<TransHostOpdChargesDetailRow> LineItems;
            public StringField QRURL;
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
            public Int64Field ChargeCodeHeadCode;
            public StringField ChargeCodeHeadName;
            public Int64Field ChargeCodeParentHead;
            public StringField ChargeCodePHeadName;
            public Int32Field ChargeCodeHeadLevel;
            public StringField ChargeCodeHeadType;
            public BooleanField ChargeCodeIsTransaction;
            public BooleanField ChargeCodeIsGl;
            public BooleanField ChargeCodeIsBudget;
            public BooleanField ChargeCodeIsDepreciation;
            public Int64Field ChargeCodeCustomerId;
            public Int64Field ChargeCodeSupplierId;
            public DoubleField ChargeCodeDepreciationRate;
            public Int64Field ChargeCodeEmployeeId;
            public Int64Field ChargeCodeExpenseTypeId;
            public Int64Field ChargeCodeBankId;
            public StringField DoctorCodeDoctorName;
        }
    }
