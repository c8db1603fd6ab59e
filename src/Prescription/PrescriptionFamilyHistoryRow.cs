/*
 * Maps the [dbo].[PrescriptionFamilyHistory] table to a Serenity row with an identity Id and a
 * name. It publishes both columns in the client lookup script
 * Prescription.PrescriptionFamilyHistory, which needs the View permission key. Property access
 * goes through the RowFields field objects.
 */
namespace TellaNex.Prescription;

[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[PrescriptionFamilyHistory]")]
[DisplayName("Prescription Family History"), InstanceName("Prescription Family History")]
[ReadPermission("Prescription:PrescriptionFamilyHistory")]
[ModifyPermission("Prescription:PrescriptionFamilyHistory")]
[LookupScript("Prescription.PrescriptionFamilyHistory", Permission = "Prescription:PrescriptionFamilyHistory:View")]
public sealed class PrescriptionFamilyHistoryRow : LoggingRow<PrescriptionFamilyHistoryRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity makes the database assign Id on insert. LookupInclude puts Id into the lookup
    /// script as each item's key.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty, LookupInclude]
    public Int64? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// Size(200) caps the name at 200 characters. NameProperty makes it the lookup's display text,
    /// and QuickSearch lets list searches match it.
    /// </summary>
    [DisplayName("Prescription Family History Name"), Size(200), QuickSearch, NameProperty, LookupInclude]
    public String PrescriptionFamilyHistoryName
    {
        get => fields.PrescriptionFamilyHistoryName[this];
        set => fields.PrescriptionFamilyHistoryName[this] = value;
    }

    public PrescriptionFamilyHistoryRow() : base() { }
    public PrescriptionFamilyHistoryRow(RowFields fields) : base(fields) { }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField PrescriptionFamilyHistoryName;

        public RowFields() : base(default, default) { }
    }
}
