/*
 * Maps one row of the PrescriptioncomplantE1 table, linking a prescription to a complaint entry.
 * Each property reads and writes its value through the matching field object in RowFields, so a
 * new column needs both a property and a field of the same name.
 */
namespace TellaNex.Prescription;

/// <summary>
/// Complaints chosen on one prescription: Pid is the prescription, Pcid a Prescriptioncomplant id
/// kept as text, as the prescription's LineItems3 list holds it.
/// </summary>
[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[PrescriptioncomplantE1]")]
[DisplayName("Prescription Complant E1"), InstanceName("Prescription Complant E1")]
[ReadPermission(PermissionKeys.PrescriptioncomplantE1.Access)]
[ModifyPermission(PermissionKeys.PrescriptioncomplantE1.Access)]
public sealed class PrescriptioncomplantE1Row : LoggingRow<PrescriptioncomplantE1Row.RowFields>, IIdRow, INameRow
{
    [DisplayName("Id"), Identity, IdProperty]
    public Int64? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// Validation rejects a save that has no Pid.
    /// </summary>
    [DisplayName("Pid"), NotNull]
    public Int64? Pid
    {
        get => fields.Pid[this];
        set => fields.Pid[this] = value;
    }

    /// <summary>
    /// Pcid is both the row's display name and its quick-search column, at most 200 characters.
    /// </summary>
    [DisplayName("Pcid"), Size(200), QuickSearch, NameProperty]
    public String Pcid
    {
        get => fields.Pcid[this];
        set => fields.Pcid[this] = value;
    }

    public PrescriptioncomplantE1Row() : base() { }
    public PrescriptioncomplantE1Row(RowFields fields) : base(fields) { }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public Int64Field Pid;
        public StringField Pcid;
    }
}
