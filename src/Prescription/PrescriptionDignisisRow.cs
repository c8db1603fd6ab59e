/*
 * Maps one row of the PrescriptionDignisis table, with each property reading and writing its value
 * through the matching field in RowFields. The permission attributes select which permission key
 * guards viewing, creating, updating and deleting rows.
 */
namespace TellaNex.Prescription;

/// <summary>
/// Lab tests advised on one prescription: Pid is the prescription, PrescriptionDignisisName a
/// MasterHostTest id kept as text, as the prescription's LineItems4 list holds it.
/// </summary>
[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[PrescriptionDignisis]")]
[DisplayName("Prescription Dignisis"), InstanceName("Prescription Dignisis")]
[ReadPermission(PermissionKeys.PrescriptionDignisis.View)]
[InsertPermission(PermissionKeys.PrescriptionDignisis.Create)]
[UpdatePermission(PermissionKeys.PrescriptionDignisis.Update)]
[DeletePermission(PermissionKeys.PrescriptionDignisis.Delete)]
public sealed class PrescriptionDignisisRow : LoggingRow<PrescriptionDignisisRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// The database assigns Id on insert because of Identity, and IdProperty makes it the key that
    /// retrieve, update and delete use.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public Int64? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// NotNull makes a save fail validation when Pid is missing.
    /// </summary>
    [DisplayName("Pid"), NotNull]
    public Int64? Pid
    {
        get => fields.Pid[this];
        set => fields.Pid[this] = value;
    }

    /// <summary>
    /// QuickSearch includes this column in list quick searches. NameProperty makes it the text
    /// shown for a row. Values longer than 200 characters fail the Size check.
    /// </summary>
    [DisplayName("Prescription Dignisis Name"), Size(200), QuickSearch, NameProperty]
    public String PrescriptionDignisisName
    {
        get => fields.PrescriptionDignisisName[this];
        set => fields.PrescriptionDignisisName[this] = value;
    }

    public PrescriptionDignisisRow() : base() { }
    public PrescriptionDignisisRow(RowFields fields) : base(fields) { }

    /// <summary>
    /// Field names must match the property names above, because each property reaches its value
    /// through the field of the same name.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public Int64Field Pid;
        public StringField PrescriptionDignisisName;
    }
}
