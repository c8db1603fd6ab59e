/*
 * Describes the OPD registration record for the data layer. Each property reads and writes its
 * value through the field object of the same name in the nested RowFields, indexed by the row
 * instance. Properties without an Expression attribute map to columns of the registration table.
 * The rest are read-only SQL expressions drawn through seven left joins on patient, case, doctor
 * and account tables, so one query returns a registration together with the related names and
 * codes. The doctor table is joined three times under separate aliases, and the accounts table
 * twice. Attributes on each property drive the editors, lookups and display text the framework
 * builds.
 */
namespace TellaNex.OPD;

/// <summary>
/// Maps the OPD registration table. The four permission keys gate the list, create, update and
/// delete endpoints separately. The lookup script's "?" permission lets any signed-in user load the
/// cached lookup, whatever their View right.
/// </summary>
[ConnectionKey("Default"), Module("OPD"), TableName("[dbo].[Trans_Host_OPDRegistration]")]
[DisplayName("Trans Host Opd Registration"), InstanceName("Trans Host Opd Registration")]
[ReadPermission("OPD:TransHostOpdRegistration:View")]
[InsertPermission("OPD:TransHostOpdRegistration:Create")]
[UpdatePermission("OPD:TransHostOpdRegistration:Update")]
[DeletePermission("OPD:TransHostOpdRegistration:Delete")]
[LookupScript("OPD.TransHostOpdRegistation", Permission = "?")]
public sealed class TransHostOpdRegistrationRow : LoggingRow<TransHostOpdRegistrationRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity means the database assigns this value on insert. IdProperty makes it the IIdRow id
    /// that retrieve, update and delete requests address, and that keys each cached lookup item.
    /// LookupInclude adds it to every lookup item. The property is nullable because a new, unsaved
    /// row has no id yet.
    /// </summary>
    [DisplayName("Doc Id"), Identity, IdProperty, LookupInclude]
    public long? DocId
    {
        // There is no backing variable here. The field indexer returns the value held for this row
        // instance. A null means the column was NULL or the query did not select it.
        get => fields.DocId[this];
        set => fields.DocId[this] = value;
    }

    /// <summary>
    /// Holds the patient's Id, not the patient's UHID. The editor lists only patients whose
    /// IsActive is 1, and it can open the patient dialog to add one in place. The jUhidno alias is
    /// the join that every Uhidno-prefixed expression below reads from. TextualField points at
    /// UhidnoOptPat, so grids show the combined patient label instead of the bare number.
    /// </summary>
    [LookupEditor(typeof(LABENTRY.TransHostPatientRow), InplaceAdd = true, FilterField = nameof(LABENTRY.TransHostPatientRow.IsActive), FilterValue = "1", DialogType = "LABENTRY.TransHostPatient")]
    [DisplayName("UHID"), PrimaryKey]
    [ForeignKey("[dbo].[TransHostPatient]", "Id"), LeftJoin("jUhidno"), TextualField("UhidnoOptPat")]
    [LookupInclude]
    public long? Uhidno
    {
        get => fields.Uhidno[this];
        set => fields.Uhidno[this] = value;
    }

    /// <summary>
    /// NameProperty makes this column the INameRow name, so lookup items and dialog titles use it
    /// as their text. QuickSearch lets the grid's search box match against it. The table column is
    /// V_Type, and the Column attribute ties it to a property name that has no underscore; the same
    /// applies to VNo, VDate and VTime.
    /// </summary>
    [DisplayName("V Type"), Column("V_Type"), Size(10), QuickSearch, NameProperty]
    public string VType
    {
        get => fields.VType[this];
        set => fields.VType[this] = value;
    }

    /// <summary>
    /// ReadOnly(true) lets editors show the number without letting the user change it. Any value
    /// must come from code rather than from form input. The limit is twelve characters.
    /// </summary>
    [DisplayName("V No"), Column("V_No"), Size(12), ReadOnly(true)]
    public string VNo
    {
        get => fields.VNo[this];
        set => fields.VNo[this] = value;
    }

    /// <summary>
    /// Nullable date stored in V_Date. The time of day is kept apart in VTime rather than in this
    /// value.
    /// </summary>
    [DisplayName("V Date"), Column("V_Date")]
    public DateTime? VDate
    {
        get => fields.VDate[this];
        set => fields.VDate[this] = value;
    }

    /// <summary>
    /// Time kept as text in a five-character column, separate from VDate. A value such as 09:30
    /// fills it exactly. Nothing in this row checks the format.
    /// </summary>
    [DisplayName("V Time"), Column("V_Time"), Size(5)]
    public string VTime
    {
        get => fields.VTime[this];
        set => fields.VTime[this] = value;
    }

    /// <summary>
    /// Required and defaulting to "No", so a new form starts with that value and a save without a
    /// value fails validation. The choices come from the general yes/no option lookup. Size(3) caps
    /// the stored text at three characters, which the two-character default fits.
    /// </summary>
    [DefaultValue("No"), Size(3), Required]
    [LookupEditor(typeof(Common.GeneralOptionynRow), DialogType = "Common.GeneralOptionyn")]
    [DisplayName("Casualty")]
    public string Casualty
    {
        get => fields.Casualty[this];
        set => fields.Casualty[this] = value;
    }

    /// <summary>
    /// Joins Master_Case on its CaseCode column, not on an Id, under the alias jCaseCode.
    /// TextualField makes grids show CaseCodeCaseName for this value. The field is required, and
    /// the editor offers only cases whose IsActive is 1. It can also open the case dialog to add
    /// one in place.
    /// </summary>
    [LookupEditor(typeof(Opdmaster.MasterCaseRow), InplaceAdd = true, FilterField = nameof(Opdmaster.MasterCaseRow.IsActive), FilterValue = "1", DialogType = "Opdmaster.MasterCase")]
    [DisplayName("Case Code"), ForeignKey("[dbo].[Master_Case]", "CaseCode"), LeftJoin("jCaseCode"), TextualField("CaseCodeCaseName"), Required]
    public long? CaseCode
    {
        get => fields.CaseCode[this];
        set => fields.CaseCode[this] = value;
    }

    /// <summary>
    /// Treating doctor's MasterDoctor Id. This row joins the doctor table three times, so each
    /// reference needs its own alias: jDoctorCode here, jRefDoctorCode and jDiscGivenByDoctorCode
    /// below. Two joins sharing one alias would clash in the generated SQL. The editor lists only
    /// active doctors.
    /// </summary>
    [LookupEditor(typeof(LAB.MasterDoctorRow), InplaceAdd = true, FilterField = nameof(LAB.MasterDoctorRow.IsActive), FilterValue = "1", DialogType = "LAB.MasterDoctor"), Required]
    [DisplayName("Doctor Code"), ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jDoctorCode"), TextualField("DoctorCode1")]
    public long? DoctorCode
    {
        get => fields.DoctorCode[this];
        set => fields.DoctorCode[this] = value;
    }

    /// <summary>
    /// Required like DoctorCode and drawn from the same active-doctor list. It may hold the same Id
    /// as DoctorCode, in which case both aliases read the same doctor record.
    /// </summary>
    [LookupEditor(typeof(LAB.MasterDoctorRow), InplaceAdd = true, FilterField = nameof(LAB.MasterDoctorRow.IsActive), FilterValue = "1", DialogType = "LAB.MasterDoctor"), Required]
    [DisplayName("Ref Doctor Code"), ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jRefDoctorCode"), TextualField("RefDoctorCodeDoctorCode")]
    public long? RefDoctorCode
    {
        get => fields.RefDoctorCode[this];
        set => fields.RefDoctorCode[this] = value;
    }

    /// <summary>
    /// Free text up to 1000 characters. Size limits the input length but imposes no structure.
    /// Complaint and DrugSensitivity below follow the same rule.
    /// </summary>
    [DisplayName("Disease"), Size(1000)]
    public string Disease
    {
        get => fields.Disease[this];
        set => fields.Disease[this] = value;
    }

    [DisplayName("Complaint"), Size(1000)]
    public string Complaint
    {
        get => fields.Complaint[this];
        set => fields.Complaint[this] = value;
    }

    [DisplayName("Drug Sensitivity"), Size(1000)]
    public string DrugSensitivity
    {
        get => fields.DrugSensitivity[this];
        set => fields.DrugSensitivity[this] = value;
    }

    /// <summary>
    /// Size 18 with Scale 2 describes a decimal with up to sixteen digits before the point and two
    /// after. Amount is its own column: this row never derives it from, or checks it against,
    /// TotAmount, DiscountAmount or FinalAmount.
    /// </summary>
    [DisplayName("Amount"), Size(18), Scale(2)]
    public decimal? Amount
    {
        get => fields.Amount[this];
        set => fields.Amount[this] = value;
    }

    /// <summary>
    /// Hidden keeps the column out of generated forms and grids, but it stays part of the row and
    /// is loaded and saved like any other column. The same holds for each Hidden property below.
    /// </summary>
    [Hidden]
    [DisplayName("Date Sr No")]
    public int? DateSrNo
    {
        get => fields.DateSrNo[this];
        set => fields.DateSrNo[this] = value;
    }

    [Hidden]
    [DisplayName("Exp Date")]
    public DateTime? ExpDate
    {
        get => fields.ExpDate[this];
        set => fields.ExpDate[this] = value;
    }

    /// <summary>
    /// A string column of up to 15 characters whose editor points at the payment mode master. The
    /// stored value is whatever key that lookup uses, and only modes whose IsActive is 1 are
    /// offered. No join is declared, so no payment mode text is read back with the row.
    /// </summary>
    [LookupEditor(typeof(Common.MasterHostPamentmodeRow), InplaceAdd = true, FilterField = nameof(Common.MasterHostPamentmodeRow.IsActive), FilterValue = "1", DialogType = "Common.MasterHostPamentmode")]
    [DisplayName("Payment Mode"), Size(15)]
    public string PaymentMode
    {
        get => fields.PaymentMode[this];
        set => fields.PaymentMode[this] = value;
    }

    [Hidden]
    [DisplayName("Payment Date")]
    public DateTime? PaymentDate
    {
        get => fields.PaymentDate[this];
        set => fields.PaymentDate[this] = value;
    }

    [Hidden]
    [DisplayName("Reciept No")]
    public int? RecieptNo
    {
        get => fields.RecieptNo[this];
        set => fields.RecieptNo[this] = value;
    }

    /// <summary>
    /// The property is DebitAcCode and the column is DebitACCode, differing only in letter case;
    /// the Column attribute keeps that mapping explicit. The autocomplete editor draws from
    /// AccountsCashLookup rather than a lookup of this row's own. jDebitAcCode supplies HeadName as
    /// the display text and the other account columns projected below.
    /// </summary>
    [LookupInclude, LookupEditor(typeof(Lookups.AccountsCashLookup), AutoComplete = true)]
    [DisplayName("Debit Ac Code"), Column("DebitACCode"), ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jDebitAcCode"), TextualField("DebitAcCodeHeadName")]
    public long? DebitAcCode
    {
        get => fields.DebitAcCode[this];
        set => fields.DebitAcCode[this] = value;
    }

    /// <summary>
    /// Points to the same Accounts table as DebitAcCode through a second alias, jCashRecdAcCode.
    /// The two accounts of one registration are read independently even when they hold the same Id.
    /// The editor comes from the Accounts module's own editor attribute, not from a lookup declared
    /// here.
    /// </summary>
    [LookupInclude, Accounts.AccountsEditor]
    [DisplayName("Cash Recd Ac Code"), ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jCashRecdAcCode"), TextualField("CashRecdAcCodeHeadName")]
    public long? CashRecdAcCode
    {
        get => fields.CashRecdAcCode[this];
        set => fields.CashRecdAcCode[this] = value;
    }

    [Hidden]
    [DisplayName("Organisation Code")]
    public long? OrganisationCode
    {
        get => fields.OrganisationCode[this];
        set => fields.OrganisationCode[this] = value;
    }

    [Hidden]
    [DisplayName("Employee Name"), Size(100)]
    public string EmployeeName
    {
        get => fields.EmployeeName[this];
        set => fields.EmployeeName[this] = value;
    }

    [Hidden]
    [DisplayName("Emp Code"), Size(100)]
    public string EmpCode
    {
        get => fields.EmpCode[this];
        set => fields.EmpCode[this] = value;
    }

    [Hidden]
    [DisplayName("Credit Card No"), Size(50)]
    public string CreditCardNo
    {
        get => fields.CreditCardNo[this];
        set => fields.CreditCardNo[this] = value;
    }

    [Hidden]
    [DisplayName("Card Holder Name"), Size(50)]
    public string CardHolderName
    {
        get => fields.CardHolderName[this];
        set => fields.CardHolderName[this] = value;
    }

    /// <summary>
    /// Kept as separate stored columns alongside Amount and FinalAmount. Nothing in this row ties
    /// them together, so it never checks that TotAmount minus DiscountAmount matches anything.
    /// </summary>
    [DisplayName("Tot Amount"), Size(18), Scale(2)]
    public decimal? TotAmount
    {
        get => fields.TotAmount[this];
        set => fields.TotAmount[this] = value;
    }

    [DisplayName("Discount Amount"), Size(18), Scale(2)]
    public decimal? DiscountAmount
    {
        get => fields.DiscountAmount[this];
        set => fields.DiscountAmount[this] = value;
    }

    /// <summary>
    /// Unlike the other two doctor references this one has no Required attribute, so it may be left
    /// empty. When it is null, the left join returns null for every DiscGivenByDoctorCode-prefixed
    /// field below.
    /// </summary>
    [LookupEditor(typeof(LAB.MasterDoctorRow), InplaceAdd = true, FilterField = nameof(LAB.MasterDoctorRow.IsActive), FilterValue = "1", DialogType = "LAB.MasterDoctor")]
    [DisplayName("Disc Given By Doctor Code"), ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jDiscGivenByDoctorCode"), TextualField("DiscGivenByDoctorCodeDoctorCode")]
    public long? DiscGivenByDoctorCode
    {
        get => fields.DiscGivenByDoctorCode[this];
        set => fields.DiscGivenByDoctorCode[this] = value;
    }

    /// <summary>
    /// ReadOnly keeps it out of user editing in forms, so any value must be set by code.
    /// LookupInclude puts it into each cached lookup item, so client code can read a registration's
    /// final amount from the lookup without another request.
    /// </summary>
    [DisplayName("Final Amount"), Size(18), Scale(2), LookupInclude, ReadOnly(true)]
    public decimal? FinalAmount
    {
        get => fields.FinalAmount[this];
        set => fields.FinalAmount[this] = value;
    }

    /// <summary>
    /// Stores the path of the uploaded image, up to 1050 characters, in column IMGURL. The upload
    /// editor places files under Images/, where ~ stands for the editor's default naming pattern.
    /// CopyToHistory keeps a copy of a replaced file rather than only removing it.
    /// </summary>
    [ImageUploadEditor(FilenameFormat = "Images/~", CopyToHistory = true)]
    [DisplayName("Images"), Column("IMGURL"), Size(1050)]
    public string Imgurl
    {
        get => fields.Imgurl[this];
        set => fields.Imgurl[this] = value;
    }

    /// <summary>
    /// A plain Int64 column with no foreign key or editor attribute. It gets a default number
    /// editor and no joined text.
    /// </summary>
    [DisplayName("Charge Code")]
    public long? ChargeCode
    {
        get => fields.ChargeCode[this];
        set => fields.ChargeCode[this] = value;
    }

    /// <summary>
    /// Builds the patient label in SQL from jUhidno. OptPat, Age, AgeType and Sex pass through
    /// ISNULL, but Uhid and PatientName do not, and in SQL Server a NULL operand of + makes the
    /// whole result NULL. Example: Uhid 1024, OptPat NULL, PatientName A, Age 30, AgeType Y, Sex M
    /// gives '1024 -  - A - 30 - Y - M'. The doubled space marks where OptPat became empty.
    /// </summary>
    [DisplayName("UHID PatientName"), Expression("(Convert(nvarchar(100),jUhidno.[Uhid]) + ' - ' + ISNULL(jUhidno.[OptPat], '')  + ' - ' + jUhidno.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),jUhidno.[Age]), '')+ ' - ' + ISNULL(jUhidno.[AgeType], '') + ' - ' + ISNULL(jUhidno.[Sex], ''))")]
    public string UhidnoOptPat
    {
        get => fields.UhidnoOptPat[this];
        set => fields.UhidnoOptPat[this] = value;
    }

    /// <summary>
    /// Expression properties like this one are read from the joined table in the same SELECT and
    /// are not written back on save. When Uhidno is null or matches no patient, all of them read
    /// null.
    /// </summary>
    [DisplayName("Uhidno Patient Name"), Expression("jUhidno.[PatientName]")]
    public string UhidnoPatientName
    {
        get => fields.UhidnoPatientName[this];
        set => fields.UhidnoPatientName[this] = value;
    }

    [DisplayName("Uhidno Patient Name1"), Expression("jUhidno.[PatientName1]")]
    public string UhidnoPatientName1
    {
        get => fields.UhidnoPatientName1[this];
        set => fields.UhidnoPatientName1[this] = value;
    }

    /// <summary>
    /// The patient's UHID column, distinct from Uhidno, which holds the patient Id used for the
    /// join. It is the value the combined label above shows first.
    /// </summary>
    [DisplayName("Uhidno Uhid"), Expression("jUhidno.[UHID]")]
    public long? UhidnoUhid
    {
        get => fields.UhidnoUhid[this];
        set => fields.UhidnoUhid[this] = value;
    }

    [DisplayName("Uhidno Address1"), Expression("jUhidno.[Address1]")]
    public string UhidnoAddress1
    {
        get => fields.UhidnoAddress1[this];
        set => fields.UhidnoAddress1[this] = value;
    }

    [DisplayName("Uhidno Address2"), Expression("jUhidno.[Address2]")]
    public string UhidnoAddress2
    {
        get => fields.UhidnoAddress2[this];
        set => fields.UhidnoAddress2[this] = value;
    }

    /// <summary>
    /// Age and AgeType come back as separate values. The label expression converts Age to nvarchar
    /// and substitutes an empty string when it is null.
    /// </summary>
    [DisplayName("Uhidno Age"), Expression("jUhidno.[Age]")]
    public int? UhidnoAge
    {
        get => fields.UhidnoAge[this];
        set => fields.UhidnoAge[this] = value;
    }

    [DisplayName("Uhidno Sex"), Expression("jUhidno.[Sex]")]
    public string UhidnoSex
    {
        get => fields.UhidnoSex[this];
        set => fields.UhidnoSex[this] = value;
    }

    [DisplayName("Uhidno Age Type"), Expression("jUhidno.[AgeType]")]
    public string UhidnoAgeType
    {
        get => fields.UhidnoAgeType[this];
        set => fields.UhidnoAgeType[this] = value;
    }

    [DisplayName("Uhidno Opt Gn"), Expression("jUhidno.[OptGn]")]
    public string UhidnoOptGn
    {
        get => fields.UhidnoOptGn[this];
        set => fields.UhidnoOptGn[this] = value;
    }

    [DisplayName("Uhidno G Name"), Expression("jUhidno.[GName]")]
    public string UhidnoGName
    {
        get => fields.UhidnoGName[this];
        set => fields.UhidnoGName[this] = value;
    }

    /// <summary>
    /// These are the doctor Ids recorded on the patient record itself. They are not joined here and
    /// can differ from this registration's DoctorCode and RefDoctorCode.
    /// </summary>
    [DisplayName("Uhidno Doctor Code"), Expression("jUhidno.[DoctorCode]")]
    public long? UhidnoDoctorCode
    {
        get => fields.UhidnoDoctorCode[this];
        set => fields.UhidnoDoctorCode[this] = value;
    }

    [DisplayName("Uhidno Ref Doctor Code"), Expression("jUhidno.[RefDoctorCode]")]
    public long? UhidnoRefDoctorCode
    {
        get => fields.UhidnoRefDoctorCode[this];
        set => fields.UhidnoRefDoctorCode[this] = value;
    }

    [DisplayName("Uhidno Phone No"), Expression("jUhidno.[PhoneNo]")]
    public string UhidnoPhoneNo
    {
        get => fields.UhidnoPhoneNo[this];
        set => fields.UhidnoPhoneNo[this] = value;
    }

    [DisplayName("Uhidno Mobile No"), Expression("jUhidno.[MobileNo]")]
    public string UhidnoMobileNo
    {
        get => fields.UhidnoMobileNo[this];
        set => fields.UhidnoMobileNo[this] = value;
    }

    /// <summary>
    /// The case name read through jCaseCode. As the textual field of CaseCode, it is the text grids
    /// show for the case.
    /// </summary>
    [DisplayName("Case Code Case Name"), Expression("jCaseCode.[CaseName]")]
    public string CaseCodeCaseName
    {
        get => fields.CaseCodeCaseName[this];
        set => fields.CaseCodeCaseName[this] = value;
    }

    [DisplayName("Case Code Department Code"), Expression("jCaseCode.[DepartmentCode]")]
    public long? CaseCodeDepartmentCode
    {
        get => fields.CaseCodeDepartmentCode[this];
        set => fields.CaseCodeDepartmentCode[this] = value;
    }

    [DisplayName("Case Code Remark"), Expression("jCaseCode.[Remark]")]
    public string CaseCodeRemark
    {
        get => fields.CaseCodeRemark[this];
        set => fields.CaseCodeRemark[this] = value;
    }

    /// <summary>
    /// Carries a 1 suffix because DoctorCode already names the foreign key property. It holds the
    /// doctor's own code string read through jDoctorCode. As DoctorCode's textual field, it makes
    /// the treating doctor appear by code, not by name.
    /// </summary>
    [DisplayName("Doctor Code"), Expression("jDoctorCode.[DoctorCode]")]
    public string DoctorCode1
    {
        get => fields.DoctorCode1[this];
        set => fields.DoctorCode1[this] = value;
    }

    [DisplayName("Doctor Code Doctor Name"), Expression("jDoctorCode.[DoctorName]")]
    public string DoctorCodeDoctorName
    {
        get => fields.DoctorCodeDoctorName[this];
        set => fields.DoctorCodeDoctorName[this] = value;
    }

    [DisplayName("Doctor Code Specialisation Code"), Expression("jDoctorCode.[SpecialisationCode]")]
    public long? DoctorCodeSpecialisationCode
    {
        get => fields.DoctorCodeSpecialisationCode[this];
        set => fields.DoctorCodeSpecialisationCode[this] = value;
    }

    [DisplayName("Doctor Code Mobile No"), Expression("jDoctorCode.[MobileNo]")]
    public string DoctorCodeMobileNo
    {
        get => fields.DoctorCodeMobileNo[this];
        set => fields.DoctorCodeMobileNo[this] = value;
    }

    [DisplayName("Doctor Code E Mail"), Expression("jDoctorCode.[EMail]")]
    public string DoctorCodeEMail
    {
        get => fields.DoctorCodeEMail[this];
        set => fields.DoctorCodeEMail[this] = value;
    }

    [DisplayName("Doctor Code Remarks"), Expression("jDoctorCode.[Remarks]")]
    public string DoctorCodeRemarks
    {
        get => fields.DoctorCodeRemarks[this];
        set => fields.DoctorCodeRemarks[this] = value;
    }

    [DisplayName("Doctor Code Department Code"), Expression("jDoctorCode.[DepartmentCode]")]
    public long? DoctorCodeDepartmentCode
    {
        get => fields.DoctorCodeDepartmentCode[this];
        set => fields.DoctorCodeDepartmentCode[this] = value;
    }

    [DisplayName("Doctor Code Nature"), Expression("jDoctorCode.[Nature]")]
    public string DoctorCodeNature
    {
        get => fields.DoctorCodeNature[this];
        set => fields.DoctorCodeNature[this] = value;
    }

    [DisplayName("Doctor Code Opd Validity"), Expression("jDoctorCode.[OpdValidity]")]
    public int? DoctorCodeOpdValidity
    {
        get => fields.DoctorCodeOpdValidity[this];
        set => fields.DoctorCodeOpdValidity[this] = value;
    }

    /// <summary>
    /// The doctor's charge columns come back as double, while this row's own amounts are decimal.
    /// Copying one into the other needs a conversion, and a double such as 0.1 is not held exactly.
    /// </summary>
    [DisplayName("Doctor Code Opd Charges"), Expression("jDoctorCode.[OpdCharges]")]
    public double? DoctorCodeOpdCharges
    {
        get => fields.DoctorCodeOpdCharges[this];
        set => fields.DoctorCodeOpdCharges[this] = value;
    }

    [DisplayName("Doctor Code Opd Commision"), Expression("jDoctorCode.[OpdCommision]")]
    public double? DoctorCodeOpdCommision
    {
        get => fields.DoctorCodeOpdCommision[this];
        set => fields.DoctorCodeOpdCommision[this] = value;
    }

    [DisplayName("Doctor Code Casuality Charge"), Expression("jDoctorCode.[CasualityCharge]")]
    public double? DoctorCodeCasualityCharge
    {
        get => fields.DoctorCodeCasualityCharge[this];
        set => fields.DoctorCodeCasualityCharge[this] = value;
    }

    /// <summary>
    /// The same doctor columns as the jDoctorCode group, read through jRefDoctorCode. This one is
    /// the textual field of RefDoctorCode.
    /// </summary>
    [DisplayName("Ref Doctor Code Doctor Code"), Expression("jRefDoctorCode.[DoctorCode]")]
    public string RefDoctorCodeDoctorCode
    {
        get => fields.RefDoctorCodeDoctorCode[this];
        set => fields.RefDoctorCodeDoctorCode[this] = value;
    }

    [DisplayName("Ref Doctor Code Doctor Name"), Expression("jRefDoctorCode.[DoctorName]")]
    public string RefDoctorCodeDoctorName
    {
        get => fields.RefDoctorCodeDoctorName[this];
        set => fields.RefDoctorCodeDoctorName[this] = value;
    }

    [DisplayName("Ref Doctor Code Specialisation Code"), Expression("jRefDoctorCode.[SpecialisationCode]")]
    public long? RefDoctorCodeSpecialisationCode
    {
        get => fields.RefDoctorCodeSpecialisationCode[this];
        set => fields.RefDoctorCodeSpecialisationCode[this] = value;
    }

    [DisplayName("Ref Doctor Code Mobile No"), Expression("jRefDoctorCode.[MobileNo]")]
    public string RefDoctorCodeMobileNo
    {
        get => fields.RefDoctorCodeMobileNo[this];
        set => fields.RefDoctorCodeMobileNo[this] = value;
    }

    [DisplayName("Ref Doctor Code E Mail"), Expression("jRefDoctorCode.[EMail]")]
    public string RefDoctorCodeEMail
    {
        get => fields.RefDoctorCodeEMail[this];
        set => fields.RefDoctorCodeEMail[this] = value;
    }

    [DisplayName("Ref Doctor Code Remarks"), Expression("jRefDoctorCode.[Remarks]")]
    public string RefDoctorCodeRemarks
    {
        get => fields.RefDoctorCodeRemarks[this];
        set => fields.RefDoctorCodeRemarks[this] = value;
    }

    [DisplayName("Ref Doctor Code Department Code"), Expression("jRefDoctorCode.[DepartmentCode]")]
    public long? RefDoctorCodeDepartmentCode
    {
        get => fields.RefDoctorCodeDepartmentCode[this];
        set => fields.RefDoctorCodeDepartmentCode[this] = value;
    }

    [DisplayName("Ref Doctor Code Nature"), Expression("jRefDoctorCode.[Nature]")]
    public string RefDoctorCodeNature
    {
        get => fields.RefDoctorCodeNature[this];
        set => fields.RefDoctorCodeNature[this] = value;
    }

    [DisplayName("Ref Doctor Code Opd Validity"), Expression("jRefDoctorCode.[OpdValidity]")]
    public int? RefDoctorCodeOpdValidity
    {
        get => fields.RefDoctorCodeOpdValidity[this];
        set => fields.RefDoctorCodeOpdValidity[this] = value;
    }

    [DisplayName("Ref Doctor Code Opd Charges"), Expression("jRefDoctorCode.[OpdCharges]")]
    public double? RefDoctorCodeOpdCharges
    {
        get => fields.RefDoctorCodeOpdCharges[this];
        set => fields.RefDoctorCodeOpdCharges[this] = value;
    }

    [DisplayName("Ref Doctor Code Opd Commision"), Expression("jRefDoctorCode.[OpdCommision]")]
    public double? RefDoctorCodeOpdCommision
    {
        get => fields.RefDoctorCodeOpdCommision[this];
        set => fields.RefDoctorCodeOpdCommision[this] = value;
    }

    [DisplayName("Ref Doctor Code Casuality Charge"), Expression("jRefDoctorCode.[CasualityCharge]")]
    public double? RefDoctorCodeCasualityCharge
    {
        get => fields.RefDoctorCodeCasualityCharge[this];
        set => fields.RefDoctorCodeCasualityCharge[this] = value;
    }

    /// <summary>
    /// Every column of the debit account is projected from here on, including the account's own
    /// insert, update and delete user and date. Those describe the account record, not this
    /// registration.
    /// </summary>
    [DisplayName("Debit Ac Code Head Code"), Expression("jDebitAcCode.[HeadCode]")]
    public long? DebitAcCodeHeadCode
    {
        get => fields.DebitAcCodeHeadCode[this];
        set => fields.DebitAcCodeHeadCode[this] = value;
    }

    [DisplayName("Debit Ac Code Head Name"), Expression("jDebitAcCode.[HeadName]")]
    public string DebitAcCodeHeadName
    {
        get => fields.DebitAcCodeHeadName[this];
        set => fields.DebitAcCodeHeadName[this] = value;
    }

    [DisplayName("Debit Ac Code Parent Head"), Expression("jDebitAcCode.[ParentHead]")]
    public long? DebitAcCodeParentHead
    {
        get => fields.DebitAcCodeParentHead[this];
        set => fields.DebitAcCodeParentHead[this] = value;
    }

    [DisplayName("Debit Ac Code P Head Name"), Expression("jDebitAcCode.[PHeadName]")]
    public string DebitAcCodePHeadName
    {
        get => fields.DebitAcCodePHeadName[this];
        set => fields.DebitAcCodePHeadName[this] = value;
    }

    [DisplayName("Debit Ac Code Head Level"), Expression("jDebitAcCode.[HeadLevel]")]
    public int? DebitAcCodeHeadLevel
    {
        get => fields.DebitAcCodeHeadLevel[this];
        set => fields.DebitAcCodeHeadLevel[this] = value;
    }

    [DisplayName("Debit Ac Code Head Type"), Expression("jDebitAcCode.[HeadType]")]
    public string DebitAcCodeHeadType
    {
        get => fields.DebitAcCodeHeadType[this];
        set => fields.DebitAcCodeHeadType[this] = value;
    }

    /// <summary>
    /// A nullable bool: null means either the flag is null in Accounts or no debit account is
    /// linked.
    /// </summary>
    [DisplayName("Debit Ac Code Is Transaction"), Expression("jDebitAcCode.[IsTransaction]")]
    public bool? DebitAcCodeIsTransaction
    {
        get => fields.DebitAcCodeIsTransaction[this];
        set => fields.DebitAcCodeIsTransaction[this] = value;
    }

    [DisplayName("Debit Ac Code Is Gl"), Expression("jDebitAcCode.[IsGL]")]
    public bool? DebitAcCodeIsGl
    {
        get => fields.DebitAcCodeIsGl[this];
        set => fields.DebitAcCodeIsGl[this] = value;
    }

    [DisplayName("Debit Ac Code Is Budget"), Expression("jDebitAcCode.[IsBudget]")]
    public bool? DebitAcCodeIsBudget
    {
        get => fields.DebitAcCodeIsBudget[this];
        set => fields.DebitAcCodeIsBudget[this] = value;
    }

    [DisplayName("Debit Ac Code Is Depreciation"), Expression("jDebitAcCode.[IsDepreciation]")]
    public bool? DebitAcCodeIsDepreciation
    {
        get => fields.DebitAcCodeIsDepreciation[this];
        set => fields.DebitAcCodeIsDepreciation[this] = value;
    }

    [DisplayName("Debit Ac Code Customer Id"), Expression("jDebitAcCode.[CustomerId]")]
    public long? DebitAcCodeCustomerId
    {
        get => fields.DebitAcCodeCustomerId[this];
        set => fields.DebitAcCodeCustomerId[this] = value;
    }

    [DisplayName("Debit Ac Code Supplier Id"), Expression("jDebitAcCode.[SupplierId]")]
    public long? DebitAcCodeSupplierId
    {
        get => fields.DebitAcCodeSupplierId[this];
        set => fields.DebitAcCodeSupplierId[this] = value;
    }

    [DisplayName("Debit Ac Code Depreciation Rate"), Expression("jDebitAcCode.[DepreciationRate]")]
    public double? DebitAcCodeDepreciationRate
    {
        get => fields.DebitAcCodeDepreciationRate[this];
        set => fields.DebitAcCodeDepreciationRate[this] = value;
    }

    [DisplayName("Debit Ac Code Insert Date"), Expression("jDebitAcCode.[InsertDate]")]
    public DateTime? DebitAcCodeInsertDate
    {
        get => fields.DebitAcCodeInsertDate[this];
        set => fields.DebitAcCodeInsertDate[this] = value;
    }

    [DisplayName("Debit Ac Code Insert User Id"), Expression("jDebitAcCode.[InsertUserId]")]
    public int? DebitAcCodeInsertUserId
    {
        get => fields.DebitAcCodeInsertUserId[this];
        set => fields.DebitAcCodeInsertUserId[this] = value;
    }

    [DisplayName("Debit Ac Code Update Date"), Expression("jDebitAcCode.[UpdateDate]")]
    public DateTime? DebitAcCodeUpdateDate
    {
        get => fields.DebitAcCodeUpdateDate[this];
        set => fields.DebitAcCodeUpdateDate[this] = value;
    }

    [DisplayName("Debit Ac Code Update User Id"), Expression("jDebitAcCode.[UpdateUserId]")]
    public int? DebitAcCodeUpdateUserId
    {
        get => fields.DebitAcCodeUpdateUserId[this];
        set => fields.DebitAcCodeUpdateUserId[this] = value;
    }

    [DisplayName("Debit Ac Code Delete Date"), Expression("jDebitAcCode.[DeleteDate]")]
    public DateTime? DebitAcCodeDeleteDate
    {
        get => fields.DebitAcCodeDeleteDate[this];
        set => fields.DebitAcCodeDeleteDate[this] = value;
    }

    [DisplayName("Debit Ac Code Delete User Id"), Expression("jDebitAcCode.[DeleteUserId]")]
    public int? DebitAcCodeDeleteUserId
    {
        get => fields.DebitAcCodeDeleteUserId[this];
        set => fields.DebitAcCodeDeleteUserId[this] = value;
    }

    /// <summary>
    /// Read as int rather than bool, unlike the Is-prefixed flags above. Compare it to 1, not to
    /// true.
    /// </summary>
    [DisplayName("Debit Ac Code Is Active"), Expression("jDebitAcCode.[IsActive]")]
    public int? DebitAcCodeIsActive
    {
        get => fields.DebitAcCodeIsActive[this];
        set => fields.DebitAcCodeIsActive[this] = value;
    }

    [DisplayName("Debit Ac Code Employee Id"), Expression("jDebitAcCode.[EmployeeId]")]
    public long? DebitAcCodeEmployeeId
    {
        get => fields.DebitAcCodeEmployeeId[this];
        set => fields.DebitAcCodeEmployeeId[this] = value;
    }

    [DisplayName("Debit Ac Code Expense Type Id"), Expression("jDebitAcCode.[ExpenseTypeId]")]
    public long? DebitAcCodeExpenseTypeId
    {
        get => fields.DebitAcCodeExpenseTypeId[this];
        set => fields.DebitAcCodeExpenseTypeId[this] = value;
    }

    [DisplayName("Debit Ac Code Bank Id"), Expression("jDebitAcCode.[BankId]")]
    public long? DebitAcCodeBankId
    {
        get => fields.DebitAcCodeBankId[this];
        set => fields.DebitAcCodeBankId[this] = value;
    }

    /// <summary>
    /// Mirrors the debit account group column for column, but reads through jCashRecdAcCode. Each
    /// value here can therefore differ from its debit counterpart.
    /// </summary>
    [DisplayName("Cash Recd Ac Code Head Code"), Expression("jCashRecdAcCode.[HeadCode]")]
    public long? CashRecdAcCodeHeadCode
    {
        get => fields.CashRecdAcCodeHeadCode[this];
        set => fields.CashRecdAcCodeHeadCode[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Head Name"), Expression("jCashRecdAcCode.[HeadName]")]
    public string CashRecdAcCodeHeadName
    {
        get => fields.CashRecdAcCodeHeadName[this];
        set => fields.CashRecdAcCodeHeadName[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Parent Head"), Expression("jCashRecdAcCode.[ParentHead]")]
    public long? CashRecdAcCodeParentHead
    {
        get => fields.CashRecdAcCodeParentHead[this];
        set => fields.CashRecdAcCodeParentHead[this] = value;
    }

    [DisplayName("Cash Recd Ac Code P Head Name"), Expression("jCashRecdAcCode.[PHeadName]")]
    public string CashRecdAcCodePHeadName
    {
        get => fields.CashRecdAcCodePHeadName[this];
        set => fields.CashRecdAcCodePHeadName[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Head Level"), Expression("jCashRecdAcCode.[HeadLevel]")]
    public int? CashRecdAcCodeHeadLevel
    {
        get => fields.CashRecdAcCodeHeadLevel[this];
        set => fields.CashRecdAcCodeHeadLevel[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Head Type"), Expression("jCashRecdAcCode.[HeadType]")]
    public string CashRecdAcCodeHeadType
    {
        get => fields.CashRecdAcCodeHeadType[this];
        set => fields.CashRecdAcCodeHeadType[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Is Transaction"), Expression("jCashRecdAcCode.[IsTransaction]")]
    public bool? CashRecdAcCodeIsTransaction
    {
        get => fields.CashRecdAcCodeIsTransaction[this];
        set => fields.CashRecdAcCodeIsTransaction[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Is Gl"), Expression("jCashRecdAcCode.[IsGL]")]
    public bool? CashRecdAcCodeIsGl
    {
        get => fields.CashRecdAcCodeIsGl[this];
        set => fields.CashRecdAcCodeIsGl[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Is Budget"), Expression("jCashRecdAcCode.[IsBudget]")]
    public bool? CashRecdAcCodeIsBudget
    {
        get => fields.CashRecdAcCodeIsBudget[this];
        set => fields.CashRecdAcCodeIsBudget[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Is Depreciation"), Expression("jCashRecdAcCode.[IsDepreciation]")]
    public bool? CashRecdAcCodeIsDepreciation
    {
        get => fields.CashRecdAcCodeIsDepreciation[this];
        set => fields.CashRecdAcCodeIsDepreciation[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Customer Id"), Expression("jCashRecdAcCode.[CustomerId]")]
    public long? CashRecdAcCodeCustomerId
    {
        get => fields.CashRecdAcCodeCustomerId[this];
        set => fields.CashRecdAcCodeCustomerId[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Supplier Id"), Expression("jCashRecdAcCode.[SupplierId]")]
    public long? CashRecdAcCodeSupplierId
    {
        get => fields.CashRecdAcCodeSupplierId[this];
        set => fields.CashRecdAcCodeSupplierId[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Depreciation Rate"), Expression("jCashRecdAcCode.[DepreciationRate]")]
    public double? CashRecdAcCodeDepreciationRate
    {
        get => fields.CashRecdAcCodeDepreciationRate[this];
        set => fields.CashRecdAcCodeDepreciationRate[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Insert Date"), Expression("jCashRecdAcCode.[InsertDate]")]
    public DateTime? CashRecdAcCodeInsertDate
    {
        get => fields.CashRecdAcCodeInsertDate[this];
        set => fields.CashRecdAcCodeInsertDate[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Insert User Id"), Expression("jCashRecdAcCode.[InsertUserId]")]
    public int? CashRecdAcCodeInsertUserId
    {
        get => fields.CashRecdAcCodeInsertUserId[this];
        set => fields.CashRecdAcCodeInsertUserId[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Update Date"), Expression("jCashRecdAcCode.[UpdateDate]")]
    public DateTime? CashRecdAcCodeUpdateDate
    {
        get => fields.CashRecdAcCodeUpdateDate[this];
        set => fields.CashRecdAcCodeUpdateDate[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Update User Id"), Expression("jCashRecdAcCode.[UpdateUserId]")]
    public int? CashRecdAcCodeUpdateUserId
    {
        get => fields.CashRecdAcCodeUpdateUserId[this];
        set => fields.CashRecdAcCodeUpdateUserId[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Delete Date"), Expression("jCashRecdAcCode.[DeleteDate]")]
    public DateTime? CashRecdAcCodeDeleteDate
    {
        get => fields.CashRecdAcCodeDeleteDate[this];
        set => fields.CashRecdAcCodeDeleteDate[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Delete User Id"), Expression("jCashRecdAcCode.[DeleteUserId]")]
    public int? CashRecdAcCodeDeleteUserId
    {
        get => fields.CashRecdAcCodeDeleteUserId[this];
        set => fields.CashRecdAcCodeDeleteUserId[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Is Active"), Expression("jCashRecdAcCode.[IsActive]")]
    public int? CashRecdAcCodeIsActive
    {
        get => fields.CashRecdAcCodeIsActive[this];
        set => fields.CashRecdAcCodeIsActive[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Employee Id"), Expression("jCashRecdAcCode.[EmployeeId]")]
    public long? CashRecdAcCodeEmployeeId
    {
        get => fields.CashRecdAcCodeEmployeeId[this];
        set => fields.CashRecdAcCodeEmployeeId[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Expense Type Id"), Expression("jCashRecdAcCode.[ExpenseTypeId]")]
    public long? CashRecdAcCodeExpenseTypeId
    {
        get => fields.CashRecdAcCodeExpenseTypeId[this];
        set => fields.CashRecdAcCodeExpenseTypeId[this] = value;
    }

    [DisplayName("Cash Recd Ac Code Bank Id"), Expression("jCashRecdAcCode.[BankId]")]
    public long? CashRecdAcCodeBankId
    {
        get => fields.CashRecdAcCodeBankId[this];
        set => fields.CashRecdAcCodeBankId[this] = value;
    }

    /// <summary>
    /// Textual field of DiscGivenByDoctorCode, read through jDiscGivenByDoctorCode. It and the
    /// fields after it are null when no discount doctor is set.
    /// </summary>
    [DisplayName("Disc Given By Doctor Code Doctor Code"), Expression("jDiscGivenByDoctorCode.[DoctorCode]")]
    public string DiscGivenByDoctorCodeDoctorCode
    {
        get => fields.DiscGivenByDoctorCodeDoctorCode[this];
        set => fields.DiscGivenByDoctorCodeDoctorCode[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Doctor Name"), Expression("jDiscGivenByDoctorCode.[DoctorName]")]
    public string DiscGivenByDoctorCodeDoctorName
    {
        get => fields.DiscGivenByDoctorCodeDoctorName[this];
        set => fields.DiscGivenByDoctorCodeDoctorName[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Specialisation Code"), Expression("jDiscGivenByDoctorCode.[SpecialisationCode]")]
    public long? DiscGivenByDoctorCodeSpecialisationCode
    {
        get => fields.DiscGivenByDoctorCodeSpecialisationCode[this];
        set => fields.DiscGivenByDoctorCodeSpecialisationCode[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Mobile No"), Expression("jDiscGivenByDoctorCode.[MobileNo]")]
    public string DiscGivenByDoctorCodeMobileNo
    {
        get => fields.DiscGivenByDoctorCodeMobileNo[this];
        set => fields.DiscGivenByDoctorCodeMobileNo[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code E Mail"), Expression("jDiscGivenByDoctorCode.[EMail]")]
    public string DiscGivenByDoctorCodeEMail
    {
        get => fields.DiscGivenByDoctorCodeEMail[this];
        set => fields.DiscGivenByDoctorCodeEMail[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Remarks"), Expression("jDiscGivenByDoctorCode.[Remarks]")]
    public string DiscGivenByDoctorCodeRemarks
    {
        get => fields.DiscGivenByDoctorCodeRemarks[this];
        set => fields.DiscGivenByDoctorCodeRemarks[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Department Code"), Expression("jDiscGivenByDoctorCode.[DepartmentCode]")]
    public long? DiscGivenByDoctorCodeDepartmentCode
    {
        get => fields.DiscGivenByDoctorCodeDepartmentCode[this];
        set => fields.DiscGivenByDoctorCodeDepartmentCode[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Nature"), Expression("jDiscGivenByDoctorCode.[Nature]")]
    public string DiscGivenByDoctorCodeNature
    {
        get => fields.DiscGivenByDoctorCodeNature[this];
        set => fields.DiscGivenByDoctorCodeNature[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Opd Validity"), Expression("jDiscGivenByDoctorCode.[OpdValidity]")]
    public int? DiscGivenByDoctorCodeOpdValidity
    {
        get => fields.DiscGivenByDoctorCodeOpdValidity[this];
        set => fields.DiscGivenByDoctorCodeOpdValidity[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Opd Charges"), Expression("jDiscGivenByDoctorCode.[OpdCharges]")]
    public double? DiscGivenByDoctorCodeOpdCharges
    {
        get => fields.DiscGivenByDoctorCodeOpdCharges[this];
        set => fields.DiscGivenByDoctorCodeOpdCharges[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Opd Commision"), Expression("jDiscGivenByDoctorCode.[OpdCommision]")]
    public double? DiscGivenByDoctorCodeOpdCommision
    {
        get => fields.DiscGivenByDoctorCodeOpdCommision[this];
        set => fields.DiscGivenByDoctorCodeOpdCommision[this] = value;
    }

    [DisplayName("Disc Given By Doctor Code Casuality Charge"), Expression("jDiscGivenByDoctorCode.[CasualityCharge]")]
    public double? DiscGivenByDoctorCodeCasualityCharge
    {
        get => fields.DiscGivenByDoctorCodeCasualityCharge[this];
        set => fields.DiscGivenByDoctorCodeCasualityCharge[this] = value;
    }

    /// <summary>
    /// Has no Expression, so it is a column of the registration table even though it sits after the
    /// joined fields. Hidden keeps it out of generated UI. LookupInclude adds it to each cached
    /// lookup item, so client code reading the lookup can reach it.
    /// </summary>
    [Hidden]
    [DisplayName("QR URL"), LookupInclude]
    public string QRURL
    {
        get => fields.QRURL[this];
        set => fields.QRURL[this] = value;
    }

    /// <summary>
    /// The base constructor attaches the default RowFields instance for this row type.
    /// </summary>
    public TransHostOpdRegistrationRow()
        : base()
    {
    }

    /// <summary>
    /// Builds the row over a given RowFields instance instead of the default one, so framework code
    /// can use a separately prepared field set.
    /// </summary>
    public TransHostOpdRegistrationRow(RowFields fields)
        : base(fields)
    {
    }
    /// <summary>
    /// Holds one field object per property, matched by name. A property renamed without renaming
    /// its field here loses its mapping. Each field gathers the column, expression, size and flags
    /// from the attributes above. Declaration order need not follow the properties (QRURL sits
    /// before ChargeCode), because matching does not depend on order.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        /// <summary>
        /// Int64Field backs the identity key. The long? property reads null until the database
        /// assigns a value.
        /// </summary>
        public Int64Field DocId;
        public Int64Field Uhidno;
        public StringField VType;
        public StringField VNo;
        public DateTimeField VDate;
        public StringField VTime;
        public StringField Casualty;
        public Int64Field CaseCode;
        public Int64Field DoctorCode;
        public Int64Field RefDoctorCode;
        public StringField Disease;
        public StringField Complaint;
        public StringField DrugSensitivity;
        public DecimalField Amount;
        public Int32Field DateSrNo;
        public DateTimeField ExpDate;
        public StringField PaymentMode;
        public DateTimeField PaymentDate;
        public Int32Field RecieptNo;
        public Int64Field DebitAcCode;
        public Int64Field CashRecdAcCode;
        public Int64Field OrganisationCode;
        public StringField EmployeeName;
        public StringField EmpCode;
        public StringField CreditCardNo;
        public StringField CardHolderName;
        public DecimalField TotAmount;
        public DecimalField DiscountAmount;
        public Int64Field DiscGivenByDoctorCode;
        public DecimalField FinalAmount;
        public StringField Imgurl;
        public StringField QRURL;
        public Int64Field ChargeCode;
        /// <summary>
        /// The fields from here on back expression properties only. They have no column in the
        /// registration table and are filled from the left joins when a query selects them.
        /// </summary>
        public StringField UhidnoOptPat;
        public StringField UhidnoPatientName;
        public StringField UhidnoPatientName1;
        public Int64Field UhidnoUhid;
        public StringField UhidnoAddress1;
        public StringField UhidnoAddress2;
        public Int32Field UhidnoAge;
        public StringField UhidnoSex;
        public StringField UhidnoAgeType;
        public StringField UhidnoOptGn;
        public StringField UhidnoGName;
        public Int64Field UhidnoDoctorCode;
        public Int64Field UhidnoRefDoctorCode;
        public StringField UhidnoPhoneNo;
        public StringField UhidnoMobileNo;
        public StringField CaseCodeCaseName;
        public Int64Field CaseCodeDepartmentCode;
        public StringField CaseCodeRemark;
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
        /// DoubleField rather than DecimalField, matching the double type of the joined doctor
        /// charge properties.
        /// </summary>
        public DoubleField DoctorCodeOpdCharges;
        public DoubleField DoctorCodeOpdCommision;
        public DoubleField DoctorCodeCasualityCharge;
        public StringField RefDoctorCodeDoctorCode;
        public StringField RefDoctorCodeDoctorName;
        public Int64Field RefDoctorCodeSpecialisationCode;
        public StringField RefDoctorCodeMobileNo;
        public StringField RefDoctorCodeEMail;
        public StringField RefDoctorCodeRemarks;
        public Int64Field RefDoctorCodeDepartmentCode;
        public StringField RefDoctorCodeNature;
        public Int32Field RefDoctorCodeOpdValidity;
        public DoubleField RefDoctorCodeOpdCharges;
        public DoubleField RefDoctorCodeOpdCommision;
        public DoubleField RefDoctorCodeCasualityCharge;
        /// <summary>
        /// Debit account fields, followed by an identical set for the cash received account under
        /// its own alias.
        /// </summary>
        public Int64Field DebitAcCodeHeadCode;
        public StringField DebitAcCodeHeadName;
        public Int64Field DebitAcCodeParentHead;
        public StringField DebitAcCodePHeadName;
        public Int32Field DebitAcCodeHeadLevel;
        public StringField DebitAcCodeHeadType;
        public BooleanField DebitAcCodeIsTransaction;
        public BooleanField DebitAcCodeIsGl;
        public BooleanField DebitAcCodeIsBudget;
        public BooleanField DebitAcCodeIsDepreciation;
        public Int64Field DebitAcCodeCustomerId;
        public Int64Field DebitAcCodeSupplierId;
        public DoubleField DebitAcCodeDepreciationRate;
        public DateTimeField DebitAcCodeInsertDate;
        public Int32Field DebitAcCodeInsertUserId;
        public DateTimeField DebitAcCodeUpdateDate;
        public Int32Field DebitAcCodeUpdateUserId;
        public DateTimeField DebitAcCodeDeleteDate;
        public Int32Field DebitAcCodeDeleteUserId;
        public Int32Field DebitAcCodeIsActive;
        public Int64Field DebitAcCodeEmployeeId;
        public Int64Field DebitAcCodeExpenseTypeId;
        public Int64Field DebitAcCodeBankId;
        public Int64Field CashRecdAcCodeHeadCode;
        public StringField CashRecdAcCodeHeadName;
        public Int64Field CashRecdAcCodeParentHead;
        public StringField CashRecdAcCodePHeadName;
        public Int32Field CashRecdAcCodeHeadLevel;
        public StringField CashRecdAcCodeHeadType;
        public BooleanField CashRecdAcCodeIsTransaction;
        public BooleanField CashRecdAcCodeIsGl;
        public BooleanField CashRecdAcCodeIsBudget;
        public BooleanField CashRecdAcCodeIsDepreciation;
        public Int64Field CashRecdAcCodeCustomerId;
        public Int64Field CashRecdAcCodeSupplierId;
        public DoubleField CashRecdAcCodeDepreciationRate;
        public DateTimeField CashRecdAcCodeInsertDate;
        public Int32Field CashRecdAcCodeInsertUserId;
        public DateTimeField CashRecdAcCodeUpdateDate;
        public Int32Field CashRecdAcCodeUpdateUserId;
        public DateTimeField CashRecdAcCodeDeleteDate;
        public Int32Field CashRecdAcCodeDeleteUserId;
        public Int32Field CashRecdAcCodeIsActive;
        public Int64Field CashRecdAcCodeEmployeeId;
        public Int64Field CashRecdAcCodeExpenseTypeId;
        public Int64Field CashRecdAcCodeBankId;
        /// <summary>
        /// Discount doctor fields, filled through the third join on the doctor table.
        /// </summary>
        public StringField DiscGivenByDoctorCodeDoctorCode;
        public StringField DiscGivenByDoctorCodeDoctorName;
        public Int64Field DiscGivenByDoctorCodeSpecialisationCode;
        public StringField DiscGivenByDoctorCodeMobileNo;
        public StringField DiscGivenByDoctorCodeEMail;
        public StringField DiscGivenByDoctorCodeRemarks;
        public Int64Field DiscGivenByDoctorCodeDepartmentCode;
        public StringField DiscGivenByDoctorCodeNature;
        public Int32Field DiscGivenByDoctorCodeOpdValidity;
        public DoubleField DiscGivenByDoctorCodeOpdCharges;
        public DoubleField DiscGivenByDoctorCodeOpdCommision;
        public DoubleField DiscGivenByDoctorCodeCasualityCharge;
    }
}
