/*
 * Maps the TransHostPrescription table as a logging row that holds one prescription: patient,
 * date, free-text history fields, a send flag and the doctor. Four string lists are linking sets.
 * Each is stored as rows of a separate link table keyed by the prescription id, and the selected
 * ids are edited through multi-select lookups. Two row lists hold vitals and medication advice as
 * detail rows keyed by Pid, and none of these six lists is a table column. Lookup-included fields
 * are published through the Prescription.TransHostPrescription lookup script, and create, read,
 * update and delete are each gated by their own permission key.
 */
using TellaNex.LABENTRY;

namespace TellaNex.Prescription;

/// <summary>
/// The Default connection key is also what PrescriptionReport opens through
/// NewFor&lt;TransHostPrescriptionRow&gt;.
/// </summary>
[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[TransHostPrescription]")]
[DisplayName("Trans Host Prescription"), InstanceName("Trans Host Prescription")]
[ReadPermission("Prescription:TransHostPrescription:View")]
[InsertPermission("Prescription:TransHostPrescription:Create")]
[UpdatePermission("Prescription:TransHostPrescription:Update")]
[DeletePermission("Prescription:TransHostPrescription:Delete")]
[LookupScript("Prescription.TransHostPrescription")]
public sealed class TransHostPrescriptionRow : LoggingRow<TransHostPrescriptionRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// The database generates this identity value; IdProperty makes it the key exposed through
    /// IIdRow, and QuickSearch puts it in grid text search.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty, QuickSearch]
    [LookupInclude]
    public long? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// The editor offers only patients with IsActive 1 and allows adding one in place; the report
    /// converts this value to int to find the OPD registration and the patient row.
    /// </summary>
    [DisplayName("Uhid"), Column("UHID"), NotNull, LookupEditor(typeof(TransHostPatientRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1",
        DialogType = "LABENTRY.TransHostPatient"), LookupInclude]
    public long? Uhid
    {
        get => fields.Uhid[this];
        set => fields.Uhid[this] = value;
    }

    [DisplayName("Date"), NotNull, LookupInclude]
    public DateTime? PDate
    {
        get => fields.PDate[this];
        set => fields.PDate[this] = value;
    }

    /// <summary>
    /// NameProperty makes this text the row's display name through INameRow, for example in
    /// lookups.
    /// </summary>
    [DisplayName("Hist of Present Illness"), Size(2000), NameProperty, QuickSearch, LookupInclude]
    public string HistofPresentIllness
    {
        get => fields.HistofPresentIllness[this];
        set => fields.HistofPresentIllness[this] = value;
    }

    /// <summary>
    /// Detail vitals rows whose Pid column holds this prescription's Id; only the listed columns
    /// are included alongside the master.
    /// </summary>
    [DisplayName("Vitels"), MasterDetailRelation("Pid", IncludeColumns = "SrNo,Temp,Height,BpLow"), NotMapped]
    public List<PrescriptionVitelsRow> LineItems1
    {
        get => fields.LineItems1[this];
        set => fields.LineItems1[this] = value;
    }

    /// <summary>
    /// The same detail pattern for medication advice, with SrNo included.
    /// </summary>
    [DisplayName("Med Advice"), MasterDetailRelation("Pid", IncludeColumns = "SrNo"), NotMapped]
    public List<PrescriptionMedAdviceRow> LineItems2
    {
        get => fields.LineItems2[this];
        set => fields.LineItems2[this] = value;
    }

    /// <summary>
    /// Linking set: each selected complaint id is stored as one PrescriptioncomplantE1Row with Pid
    /// set to this Id and Pcid set to the selected id, and the list carries those ids as strings.
    /// </summary>
    [DisplayName("Complant"), LinkingSetRelation(typeof(PrescriptioncomplantE1Row), "Pid", "Pcid"), LookupEditor(typeof(PrescriptioncomplantRow), InplaceAdd = true, DialogType = "Prescription.Prescriptioncomplant", Multiple = true), NotMapped]
    public List<string> LineItems3
    {
        get => Fields.LineItems3[this];
        set => Fields.LineItems3[this] = value;
    }

    /// <summary>
    /// Choices come from the test table but are stored in PrescriptionDignisisRow, the table the
    /// report reads as diagnosis.
    /// </summary>
    [DisplayName("Lab Advice"), LinkingSetRelation(typeof(PrescriptionDignisisRow), "Pid", "PrescriptionDignisisName"), LookupEditor(typeof(LAB.Entities.MasterHostTestRow), InplaceAdd = true, DialogType = "LAB.MasterHostTest", Multiple = true), NotMapped]
    public List<string> LineItems4
    {
        get => Fields.LineItems4[this];
        set => Fields.LineItems4[this] = value;
    }

    /// <summary>
    /// The link table names its master column PId, with a capital I, and the string given here must
    /// match that spelling.
    /// </summary>
    [DisplayName("Family History"), LinkingSetRelation(typeof(PrescriptionFamilyHistoryE1Row), "PId", "PrescriptionFamilyHistoryName"), LookupEditor(typeof(PrescriptionFamilyHistoryRow), InplaceAdd = true, DialogType = "Prescription.PrescriptionFamilyHistory", Multiple = true), NotMapped]
    public List<string> LineItems5
    {
        get => Fields.LineItems5[this];
        set => Fields.LineItems5[this] = value;
    }

    [DisplayName("Examination"), LinkingSetRelation(typeof(PrescriptionExaminationE1Row), "PId", "PrescriptionExaminationName"), LookupEditor(typeof(PrescriptionExaminationRow), InplaceAdd = true, DialogType = "Prescription.PrescriptionExamination", Multiple = true), NotMapped]
    public List<string> LineItems6
    {
        get => Fields.LineItems6[this];
        set => Fields.LineItems6[this] = value;
    }

    [DisplayName("Past History"), Size(2000), LookupInclude, Hidden]
    public string PastHistory
    {
        get => fields.PastHistory[this];
        set => fields.PastHistory[this] = value;
    }

    [DisplayName("Drug Allergies"), Size(2000), LookupInclude]
    public string Habits
    {
        get => fields.Habits[this];
        set => fields.Habits[this] = value;
    }

    [DisplayName("Medication Being Taken"), Size(2000), LookupInclude]
    public string MedicationBeingTaken
    {
        get => fields.MedicationBeingTaken[this];
        set => fields.MedicationBeingTaken[this] = value;
    }

    [DisplayName("Special Instruction"), Size(2000), LookupInclude]
    public string FamilyHist
    {
        get => fields.FamilyHist[this];
        set => fields.FamilyHist[this] = value;
    }

    [DisplayName("Examination"), Size(2000), LookupInclude, Hidden]
    public string Examination
    {
        get => fields.Examination[this];
        set => fields.Examination[this] = value;
    }

    /// <summary>
    /// Stored in column WTMESSAGE; new rows default to true.
    /// </summary>
    [DisplayName("Send"), Column("WTMESSAGE"), DefaultValue(1), LookupInclude]
    public bool? Wtmessage
    {
        get => fields.Wtmessage[this];
        set => fields.Wtmessage[this] = value;
    }

    /// <summary>
    /// Optional; the report uses it to load the doctor and, through the doctor, the department.
    /// </summary>
    [DisplayName("Doctor Code"), LookupEditor(typeof(LAB.MasterDoctorRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1",
        DialogType = "LAB.MasterDoctor"), LookupInclude]
    public long? DoctorCode
    {
        get => fields.DoctorCode[this];
        set => fields.DoctorCode[this] = value;
    }

    public TransHostPrescriptionRow() : base()
    {
    }

    /// <summary>
    /// Builds a row over a given field set instead of the default one.
    /// </summary>
    public TransHostPrescriptionRow(RowFields fields) : base(fields)
    {
    }

    /// <summary>
    /// Field objects that back each property; they are declared without initialisers because the
    /// row framework fills them in.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public Int64Field Uhid;
        public DateTimeField PDate;
        public StringField HistofPresentIllness;
        public StringField PastHistory;
        public StringField Habits;
        public StringField MedicationBeingTaken;
        public StringField FamilyHist;
        public StringField Examination;
        public BooleanField Wtmessage;
        public Int64Field DoctorCode;
        /// <summary>
        /// Read-only list fields for the unmapped relations; their values are saved through the
        /// relation attributes, not as columns.
        /// </summary>
        public readonly RowListField<PrescriptionVitelsRow> LineItems1;
        public readonly RowListField<PrescriptionMedAdviceRow> LineItems2;
        public readonly ListField<string> LineItems3;
        public readonly ListField<string> LineItems4;
        public readonly ListField<string> LineItems5;
        public readonly ListField<string> LineItems6;
    }
}
