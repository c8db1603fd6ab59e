/*
 * Maps the Prescriptioncomplant table of the Default connection to a row with an identity id and a
 * name. Reading and each kind of change need their own Prescriptioncomplant permission. The lookup
 * script Prescription.Prescriptioncomplant sends the fields marked LookupInclude, here the id and
 * name, to users holding the View permission.
 */
namespace TellaNex.Prescription;

/// <summary>
/// Master list of complaints; the prescription's complaint field (LineItems3) picks from its lookup
/// and stores the chosen ids as PrescriptioncomplantE1 link rows.
/// </summary>
[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[Prescriptioncomplant]")]
[DisplayName("Prescription Complant"), InstanceName("Prescription Complant")]
[ReadPermission(PermissionKeys.Prescriptioncomplant.View)]
[InsertPermission(PermissionKeys.Prescriptioncomplant.Create)]
[UpdatePermission(PermissionKeys.Prescriptioncomplant.Update)]
[DeletePermission(PermissionKeys.Prescriptioncomplant.Delete)]
[LookupScript("Prescription.Prescriptioncomplant", Permission = PermissionKeys.Prescriptioncomplant.View)]
public sealed class PrescriptioncomplantRow : LoggingRow<PrescriptioncomplantRow.RowFields>, IIdRow, INameRow
{
    [DisplayName("Id"), Identity, IdProperty, LookupInclude]
    public Int64? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// NameProperty makes this the text shown for a row in lookups and links, QuickSearch lets the
    /// grid's search box match it, and Size(200) sets its declared length.
    /// </summary>
    [DisplayName("Prescription Complant Name"), Size(200), QuickSearch, NameProperty, LookupInclude]
    public String PrescriptioncomplantName
    {
        get => fields.PrescriptioncomplantName[this];
        set => fields.PrescriptioncomplantName[this] = value;
    }

    public PrescriptioncomplantRow() : base() { }
    public PrescriptioncomplantRow(RowFields fields) : base(fields) { }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField PrescriptioncomplantName;
    }
}
