/*
 * Maps the [dbo].[PrescriptionExamination] table to a Serenity row with an identity Id and a name.
 * It publishes both columns in the client lookup script Prescription.PrescriptionExamination,
 * which needs the View permission key. Property access goes through the RowFields field objects.
 */
namespace TellaNex.Prescription;

[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[PrescriptionExamination]")]
[DisplayName("Prescription Examination"), InstanceName("Prescription Examination")]
[ReadPermission("Prescription:PrescriptionExamination")]
[ModifyPermission("Prescription:PrescriptionExamination")]
[LookupScript("Prescription.PrescriptionExamination", Permission = "Prescription:PrescriptionExamination:View")]
public sealed class PrescriptionExaminationRow : LoggingRow<PrescriptionExaminationRow.RowFields>, IIdRow, INameRow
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
    [DisplayName("Prescription Examination Name"), Size(200), QuickSearch, NameProperty, LookupInclude]
    public String PrescriptionExaminationName
    {
        get => fields.PrescriptionExaminationName[this];
        set => fields.PrescriptionExaminationName[this] = value;
    }

    public PrescriptionExaminationRow() : base() { }
    public PrescriptionExaminationRow(RowFields fields) : base(fields) { }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField PrescriptionExaminationName;

        public RowFields() : base(default, default) { }
    }
}
