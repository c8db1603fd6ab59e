/*
 * Maps the [dbo].[MasterDepartment] table to a Serenity row, with reads and each kind of change
 * gated by the MasterDepartment permission keys. Id is the identity used to address a record,
 * while DepartmentCode carries the primary-key mark. MasterDoctorRow points its department foreign
 * key at Id, and the lookup script publishes departments to editors such as the doctor form.
 */
namespace TellaNex.LAB;

using Serenity;

/// <summary>
/// The lookup permission is a literal that equals PermissionKeys.MasterDepartment.View, so the two
/// strings must change together.
/// </summary>
[ConnectionKey("Default"), Module("LAB"), TableName("[dbo].[MasterDepartment]")]
[DisplayName("Master Department"), InstanceName("Master Department")]
[ReadPermission(PermissionKeys.MasterDepartment.View)]
[InsertPermission(PermissionKeys.MasterDepartment.Create)]
[UpdatePermission(PermissionKeys.MasterDepartment.Update)]
[DeletePermission(PermissionKeys.MasterDepartment.Delete)]
[LookupScript("LAB.MasterDepartment", Permission = "LAB:MasterDepartment:View")]
public sealed class MasterDepartmentRow : LoggingRow<MasterDepartmentRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Database-generated record key; doctor rows store this value, not DepartmentCode.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public long? Id { get => fields.Id[this]; set => fields.Id[this] = value; }

    [DisplayName("Department Code"), Size(10), PrimaryKey]
    public string DepartmentCode { get => fields.DepartmentCode[this]; set => fields.DepartmentCode[this] = value; }

    [DisplayName("Department Name"), Size(50), NotNull, QuickSearch, NameProperty]
    public string DepartmentName { get => fields.DepartmentName[this]; set => fields.DepartmentName[this] = value; }

    [DisplayName("Department S Name"), Size(15)]
    public string DepartmentSName { get => fields.DepartmentSName[this]; set => fields.DepartmentSName[this] = value; }

    /// <summary>
    /// Stored as text picked from the Common.OptDepartmentNeacher lookup, and LookupInclude sends
    /// it with each lookup item.
    /// </summary>
    [DisplayName("Dept Nature"), Size(30), LookupInclude, LookupEditor(typeof(Common.OptDepartmentNeacherRow), DialogType = "Common.OptDepartmentNeacher")]
    public string DeptNature { get => fields.DeptNature[this]; set => fields.DeptNature[this] = value; }

    public MasterDepartmentRow()
    {
    }

    public MasterDepartmentRow(RowFields fields) : base(fields)
    {
    }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField DepartmentCode;
        public StringField DepartmentName;
        public StringField DepartmentSName;
        public StringField DeptNature;
        public RowFields() : base(null) { }
    }
}
