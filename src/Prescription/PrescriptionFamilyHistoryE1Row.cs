/*
 * Maps the [dbo].[PrescriptionFamilyHistoryE1] table to a Serenity row with an identity Id, a
 * required PId and a name column. Each property reads and writes its value through the matching
 * RowFields field object. Unlike PrescriptionFamilyHistoryRow, no lookup script is published for
 * it.
 */
namespace TellaNex.Prescription;

[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[PrescriptionFamilyHistoryE1]")]
[DisplayName("Prescription Family History E1"), InstanceName("Prescription Family History E1")]
[ReadPermission("Prescription:PrescriptionFamilyHistoryE1")]
[ModifyPermission("Prescription:PrescriptionFamilyHistoryE1")]
public sealed class PrescriptionFamilyHistoryE1Row : LoggingRow<PrescriptionFamilyHistoryE1Row.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity marks Id as database-generated, so an insert takes its value from the database, and
    /// IdProperty makes it the key for IIdRow.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public Int64? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// NotNull makes the save handler reject a record that has no PId, whereas Id is filled in by
    /// the database.
    /// </summary>
    [DisplayName("P Id"), NotNull]
    public Int64? PId
    {
        get => fields.PId[this];
        set => fields.PId[this] = value;
    }

    /// <summary>
    /// Size(200) caps the name at 200 characters. QuickSearch makes list quick search match this
    /// column, and NameProperty makes it the row's display text through INameRow.
    /// </summary>
    [DisplayName("Prescription Family History Name"), Size(200), QuickSearch, NameProperty]
    public String PrescriptionFamilyHistoryName
    {
        get => fields.PrescriptionFamilyHistoryName[this];
        set => fields.PrescriptionFamilyHistoryName[this] = value;
    }

    public PrescriptionFamilyHistoryE1Row() : base() { }
    public PrescriptionFamilyHistoryE1Row(RowFields fields) : base(fields) { }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public Int64Field PId;
        public StringField PrescriptionFamilyHistoryName;

        public RowFields() : base(default, default) { }
    }
}
