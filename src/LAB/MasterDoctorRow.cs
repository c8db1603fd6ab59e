/*
 * Maps the [dbo].[MasterDoctor] table to a Serenity row and links each doctor to a specialisation
 * and a department by their Id values. The joins jDrSpecialisation and jMasterDepartment feed
 * read-only name expressions, so lists show names while only the ids are stored. A lookup script
 * exposes doctors, with fee and contact fields attached, to other forms.
 */
namespace TellaNex.LAB;

using Serenity;

/// <summary>
/// Reads and each kind of change need the MasterDoctor permission keys. Permission "*" lets any
/// logged-in user load the LAB.MasterDoctor lookup.
/// </summary>
[ConnectionKey("Default"), Module("LAB"), TableName("[dbo].[MasterDoctor]")]
[DisplayName("Master Doctor"), InstanceName("Master Doctor")]
[ReadPermission(PermissionKeys.MasterDoctor.View)]
[InsertPermission(PermissionKeys.MasterDoctor.Create)]
[UpdatePermission(PermissionKeys.MasterDoctor.Update)]
[DeletePermission(PermissionKeys.MasterDoctor.Delete)]
[LookupScript("LAB.MasterDoctor", Permission = "*")]
public sealed class MasterDoctorRow : LoggingRow<MasterDoctorRow.RowFields>, IIdRow, INameRow
{
    [DisplayName("Id"), Identity, IdProperty]
    public long? Id { get => fields.Id[this]; set => fields.Id[this] = value; }

    [DisplayName("Doctor Code"), Size(10)]
    public string DoctorCode { get => fields.DoctorCode[this]; set => fields.DoctorCode[this] = value; }

    [DisplayName("Doctor Name"), Size(50), NotNull, QuickSearch, NameProperty]
    public string DoctorName { get => fields.DoctorName[this]; set => fields.DoctorName[this] = value; }

    /// <summary>
    /// Holds DrSpecialisation.Id as a number, not a code string. PrimaryKey here and on
    /// DepartmentCode sits beside the Id identity. The editor lists only rows with IsActive = 1 and
    /// allows adding one in place, and new rows default to Id 20.
    /// </summary>
    [DisplayName("Dr Specialisation"), DefaultValue(20), PrimaryKey, ForeignKey("[dbo].[DrSpecialisation]", "Id"), LeftJoin("jDrSpecialisation"),
        TextualField("SpecialisationName"), LookupEditor(typeof(DrSpecialisationRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.DrSpecialisation")]
    public long? SpecialisationCode { get => fields.SpecialisationCode[this]; set => fields.SpecialisationCode[this] = value; }

    /// <summary>
    /// Not stored. It is read from the Specialisation column of the left-joined row, so it is null
    /// when SpecialisationCode is null or matches nothing.
    /// </summary>
    [DisplayName("Specialisat"), Expression("jDrSpecialisation.[Specialisation]")]
    public string SpecialisationName { get => fields.SpecialisationName[this]; set => fields.SpecialisationName[this] = value; }

    [DisplayName("Mobile No"), Size(25), LookupInclude]
    public string MobileNo { get => fields.MobileNo[this]; set => fields.MobileNo[this] = value; }

    [DisplayName("E Mail"), Size(50), Column("EMail")]
    public string EMail { get => fields.EMail[this]; set => fields.EMail[this] = value; }

    [DisplayName("Remarks"), Size(255)]
    public string Remarks { get => fields.Remarks[this]; set => fields.Remarks[this] = value; }

    /// <summary>
    /// Stores MasterDepartment.Id, is required and defaults to 2. LookupInclude puts it on each
    /// doctor lookup item, so client code can read a doctor's department without a retrieve.
    /// </summary>
    [DisplayName("Department"), DefaultValue(2), PrimaryKey, NotNull, ForeignKey("[dbo].[MasterDepartment]", "Id"), LeftJoin("jMasterDepartment"),
        TextualField("DepartmentName"), LookupInclude, LookupEditor(typeof(MasterDepartmentRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterDepartment")]
    public long? DepartmentCode { get => fields.DepartmentCode[this]; set => fields.DepartmentCode[this] = value; }

    [DisplayName("Department"), Expression("jMasterDepartment.[DepartmentName]")]
    public string DepartmentName { get => fields.DepartmentName[this]; set => fields.DepartmentName[this] = value; }

    /// <summary>
    /// Required text that defaults to "both", picked from the Common.OptDocterNature lookup.
    /// </summary>
    [DisplayName("Nature"), Size(25), NotNull, DefaultValue("both"), LookupEditor(typeof(Common.OptDocterNatureRow), DialogType = "Common.OptDocterNature")]
    public string Nature { get => fields.Nature[this]; set => fields.Nature[this] = value; }

    [DisplayName("Opd Validity"), Column("OPDValidity"), DefaultValue(0), LookupInclude]
    public int? OpdValidity { get => fields.OpdValidity[this]; set => fields.OpdValidity[this] = value; }

    /// <summary>
    /// Size 18 and Scale 2 give decimal(18,2) amounts that default to 0. OpdValidity, OpdCharges
    /// and CasualityCharge travel in lookup items, but OpdCommision does not.
    /// </summary>
    [DisplayName("Opd Charges"), Column("OPDCharges"), Size(18), Scale(2), DefaultValue(0), LookupInclude]
    public decimal? OpdCharges { get => fields.OpdCharges[this]; set => fields.OpdCharges[this] = value; }

    [DisplayName("Opd Commision"), Column("OPDCommision"), Size(18), Scale(2), DefaultValue(0)]
    public decimal? OpdCommision { get => fields.OpdCommision[this]; set => fields.OpdCommision[this] = value; }

    [DisplayName("Casuality Charge"), Size(18), Scale(2), DefaultValue(0), LookupInclude]
    public decimal? CasualityCharge { get => fields.CasualityCharge[this]; set => fields.CasualityCharge[this] = value; }

    public MasterDoctorRow()
    {
    }

    public MasterDoctorRow(RowFields fields) : base(fields)
    {
    }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField DoctorCode;
        public StringField DoctorName;
        public Int64Field SpecialisationCode;
        public StringField MobileNo;
        public StringField EMail;
        public StringField Remarks;
        public Int64Field DepartmentCode;
        public StringField Nature;
        public Int32Field OpdValidity;
        public DecimalField OpdCharges;
        public DecimalField OpdCommision;
        public DecimalField CasualityCharge;
        /// <summary>
        /// The two joined names have no column in MasterDoctor and are filled only when a query
        /// selects them through their joins.
        /// </summary>
        public StringField SpecialisationName;
        public StringField DepartmentName;
        public RowFields() : base(null) { }
    }
}
