/*
 * Maps one room-change voucher in [dbo].[Trans_Host_RoomChange] onto a Serenity row, keyed by the
 * identity Id and named by VType. Two left joins add data to it: jIpdDoc follows IpdDocId to the
 * IPD registration table, and jUhidno follows RegNo to the patient table. Each Expression property
 * reads one column through one of those aliases, so its value comes back with queries but is not
 * stored in this table. Detail lines travel in LineItems through a master-detail relation. Every
 * property reads and writes the field of the same name in the nested RowFields, so a property and
 * its field must change together.
 */
namespace TellaNex.IPD;

/// <summary>
/// Read and modify checks use the same permission key, so any user allowed to list these vouchers
/// may also insert, update and delete them. The Default connection key selects which configured
/// database holds the table.
/// </summary>
[ConnectionKey("Default"), Module("IPD"), TableName("[dbo].[Trans_Host_RoomChange]")]
[DisplayName("Trans Host Room Change"), InstanceName("Trans Host Room Change")]
[ReadPermission("IPD:transhostroomchange")]
[ModifyPermission("IPD:transhostroomchange")]
public sealed class TransHostRoomChangeRow : LoggingRow<TransHostRoomChangeRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity means the database generates this value on insert, so a new row carries null here
    /// until it has been saved.
    /// </summary>
    [DisplayName("Id"), Column("Id"), Identity, IdProperty]
    public long? Id
    {
        get { return fields.Id[this]; }
        set { fields.Id[this] = value; }
    }

    /// <summary>
    /// VType is the text that names each row and the column matched by the grid's quick search;
    /// Size(10) sets its maximum length.
    /// </summary>
    [DisplayName("V Type"), Column("V_Type"), Size(10), QuickSearch, NameProperty]
    public String VType
    {
        get { return fields.VType[this]; }
        set { fields.VType[this] = value; }
    }

    /// <summary>
    /// VNo has a 12-character limit and, unlike VType, is not part of quick search.
    /// </summary>
    [DisplayName("V No"), Column("V_No"), Size(12)]
    public String VNo
    {
        get { return fields.VNo[this]; }
        set { fields.VNo[this] = value; }
    }

    [DisplayName("V Date"), Column("V_Date")]
    public DateTime? VDate
    {
        get { return fields.VDate[this]; }
        set { fields.VDate[this] = value; }
    }

    /// <summary>
    /// Every jIpdDoc.[...] expression below refers to the jIpdDoc alias named here, so renaming it
    /// means editing all of them. TextualField points at IpdDocUhidno, so grids and editors show
    /// the registration's Uhidno rather than the raw DocId. The editor picks values from
    /// IPDINLookup with autocomplete.
    /// </summary>
    [DisplayName("Ipd Doc"), Column("IPDDocId"), ForeignKey("[dbo].[Trans_Host_IPDRegistration]", "DocId"), LeftJoin("jIpdDoc"), TextualField("IpdDocUhidno")]
    [LookupEditor(typeof(TellaNex.Lookups.IPDINLookup), AutoComplete = true)]
    [Serenity.Data.Mapping.LookupInclude]
    public long? IpdDocId
    {
        get { return fields.IpdDocId[this]; }
        set { fields.IpdDocId[this] = value; }
    }

    /// <summary>
    /// With no Column attribute, the stored column name comes from the property name RegNo. Its
    /// jUhidno join to the patient Id feeds the Uhidno expressions, and TextualField makes the
    /// composed UhidnoOptPat label the text shown for this id.
    /// </summary>
    [DisplayName("Uhidno"), ForeignKey("[dbo].[TransHostPatient]", "Id"), LeftJoin("jUhidno"), TextualField("UhidnoOptPat")]
    [Serenity.Data.Mapping.LookupInclude]
    public int? RegNo
    {
        get { return fields.RegNo[this]; }
        set { fields.RegNo[this] = value; }
    }

    /// <summary>
    /// Not a table column: Serenity loads and saves these detail rows through the Docid foreign key
    /// on the detail table, and only the listed columns are fetched with the master. Column names
    /// must match the detail row's property names exactly.
    /// </summary>
    [DisplayName("Line Items"), NotMapped, MasterDetailRelation(foreignKey: "Docid", IncludeColumns = "NewRoomNo,OLDRoomNo")]
    public List<TransHostRoomChangeDetalRow> LineItems
    {
        get { return fields.LineItems[this]; }
        set { fields.LineItems[this] = value; }
    }

    /// <summary>
    /// IpdDocUhidno is the display text for IpdDocId. Like every Expression property from here
    /// down, it is filled only when the row is read through the join and is not written back on
    /// save.
    /// </summary>
    [DisplayName("Ipd Doc Uhidno"), Expression("jIpdDoc.[Uhidno]")]
    public long? IpdDocUhidno
    {
        get { return fields.IpdDocUhidno[this]; }
        set { fields.IpdDocUhidno[this] = value; }
    }

    [DisplayName("Ipd Doc V Type"), Expression("jIpdDoc.[V_Type]")]
    public String IpdDocVType
    {
        get { return fields.IpdDocVType[this]; }
        set { fields.IpdDocVType[this] = value; }
    }

    [DisplayName("Ipd Doc V No"), Expression("jIpdDoc.[V_No]")]
    public String IpdDocVNo
    {
        get { return fields.IpdDocVNo[this]; }
        set { fields.IpdDocVNo[this] = value; }
    }

    [DisplayName("Ipd Doc V Date"), Expression("jIpdDoc.[V_Date]")]
    public DateTime? IpdDocVDate
    {
        get { return fields.IpdDocVDate[this]; }
        set { fields.IpdDocVDate[this] = value; }
    }

    /// <summary>
    /// The registration's time is kept as text, separate from its V_Date date column.
    /// </summary>
    [DisplayName("Ipd Doc V Time"), Expression("jIpdDoc.[V_Time]")]
    public String IpdDocVTime
    {
        get { return fields.IpdDocVTime[this]; }
        set { fields.IpdDocVTime[this] = value; }
    }

    [DisplayName("Ipd Doc Room Code"), Expression("jIpdDoc.[RoomCode]")]
    public long? IpdDocRoomCode
    {
        get { return fields.IpdDocRoomCode[this]; }
        set { fields.IpdDocRoomCode[this] = value; }
    }

    [DisplayName("Ipd Doc Case Code"), Expression("jIpdDoc.[CaseCode]")]
    public long? IpdDocCaseCode
    {
        get { return fields.IpdDocCaseCode[this]; }
        set { fields.IpdDocCaseCode[this] = value; }
    }

    [DisplayName("Ipd Doc Doctor Code"), Expression("jIpdDoc.[DoctorCode]")]
    public long? IpdDocDoctorCode
    {
        get { return fields.IpdDocDoctorCode[this]; }
        set { fields.IpdDocDoctorCode[this] = value; }
    }

    [DisplayName("Ipd Doc Ref Doctor Code"), Expression("jIpdDoc.[RefDoctorCode]")]
    public long? IpdDocRefDoctorCode
    {
        get { return fields.IpdDocRefDoctorCode[this]; }
        set { fields.IpdDocRefDoctorCode[this] = value; }
    }

    [DisplayName("Ipd Doc Disease"), Expression("jIpdDoc.[Disease]")]
    public String IpdDocDisease
    {
        get { return fields.IpdDocDisease[this]; }
        set { fields.IpdDocDisease[this] = value; }
    }

    [DisplayName("Ipd Doc Complaint"), Expression("jIpdDoc.[Complaint]")]
    public String IpdDocComplaint
    {
        get { return fields.IpdDocComplaint[this]; }
        set { fields.IpdDocComplaint[this] = value; }
    }

    [DisplayName("Ipd Doc Discharge"), Expression("jIpdDoc.[Discharge]")]
    public long? IpdDocDischarge
    {
        get { return fields.IpdDocDischarge[this]; }
        set { fields.IpdDocDischarge[this] = value; }
    }

    /// <summary>
    /// These audit and status columns describe the joined registration record, not this room-change
    /// voucher.
    /// </summary>
    [DisplayName("Ipd Doc Insert Date"), Expression("jIpdDoc.[InsertDate]")]
    public DateTime? IpdDocInsertDate
    {
        get { return fields.IpdDocInsertDate[this]; }
        set { fields.IpdDocInsertDate[this] = value; }
    }

    [DisplayName("Ipd Doc Insert User Id"), Expression("jIpdDoc.[InsertUserId]")]
    public int? IpdDocInsertUserId
    {
        get { return fields.IpdDocInsertUserId[this]; }
        set { fields.IpdDocInsertUserId[this] = value; }
    }

    [DisplayName("Ipd Doc Update Date"), Expression("jIpdDoc.[UpdateDate]")]
    public DateTime? IpdDocUpdateDate
    {
        get { return fields.IpdDocUpdateDate[this]; }
        set { fields.IpdDocUpdateDate[this] = value; }
    }

    [DisplayName("Ipd Doc Update User Id"), Expression("jIpdDoc.[UpdateUserId]")]
    public int? IpdDocUpdateUserId
    {
        get { return fields.IpdDocUpdateUserId[this]; }
        set { fields.IpdDocUpdateUserId[this] = value; }
    }

    [DisplayName("Ipd Doc Delete Date"), Expression("jIpdDoc.[DeleteDate]")]
    public DateTime? IpdDocDeleteDate
    {
        get { return fields.IpdDocDeleteDate[this]; }
        set { fields.IpdDocDeleteDate[this] = value; }
    }

    [DisplayName("Ipd Doc Delete User Id"), Expression("jIpdDoc.[DeleteUserId]")]
    public int? IpdDocDeleteUserId
    {
        get { return fields.IpdDocDeleteUserId[this]; }
        set { fields.IpdDocDeleteUserId[this] = value; }
    }

    /// <summary>
    /// Nothing in this row filters on this flag, so inactive registrations still join and still
    /// appear.
    /// </summary>
    [DisplayName("Ipd Doc Is Active"), Expression("jIpdDoc.[IsActive]")]
    public int? IpdDocIsActive
    {
        get { return fields.IpdDocIsActive[this]; }
        set { fields.IpdDocIsActive[this] = value; }
    }

    /// <summary>
    /// Builds the patient label from jUhidno. OptPat, Age, AgeType and Sex fall back to empty text
    /// through ISNULL, but Uhid and PatientName do not, so a NULL in either makes the whole label
    /// NULL. Example: Uhid 1042, OptPat NULL, PatientName 'X', Age 35, AgeType 'Y' and Sex 'M' give
    /// '1042 -  - X - 35 - Y - M', where the empty OptPat leaves two separators side by side.
    /// </summary>
    [DisplayName("UHID PatientName"), Expression("(Convert(nvarchar(100),jUhidno.[Uhid]) + ' - ' + ISNULL(jUhidno.[OptPat], '')  + ' - ' + jUhidno.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),jUhidno.[Age]), '')+ ' - ' + ISNULL(jUhidno.[AgeType], '') + ' - ' + ISNULL(jUhidno.[Sex], ''))")]
    public String UhidnoOptPat
    {
        get { return fields.UhidnoOptPat[this]; }
        set { fields.UhidnoOptPat[this] = value; }
    }

    [DisplayName("Uhidno Patient Name"), Expression("jUhidno.[PatientName]")]
    public String UhidnoPatientName
    {
        get { return fields.UhidnoPatientName[this]; }
        set { fields.UhidnoPatientName[this] = value; }
    }

    [DisplayName("Uhidno Patient Name1"), Expression("jUhidno.[PatientName1]")]
    public String UhidnoPatientName1
    {
        get { return fields.UhidnoPatientName1[this]; }
        set { fields.UhidnoPatientName1[this] = value; }
    }

    /// <summary>
    /// This is the numeric UHID of the joined patient; the UhidnoOptPat label shows it converted to
    /// nvarchar.
    /// </summary>
    [DisplayName("Uhidno Uhid"), Expression("jUhidno.[UHID]")]
    public long? UhidnoUhid
    {
        get { return fields.UhidnoUhid[this]; }
        set { fields.UhidnoUhid[this] = value; }
    }

    [DisplayName("Uhidno Address1"), Expression("jUhidno.[Address1]")]
    public String UhidnoAddress1
    {
        get { return fields.UhidnoAddress1[this]; }
        set { fields.UhidnoAddress1[this] = value; }
    }

    [DisplayName("Uhidno Address2"), Expression("jUhidno.[Address2]")]
    public String UhidnoAddress2
    {
        get { return fields.UhidnoAddress2[this]; }
        set { fields.UhidnoAddress2[this] = value; }
    }

    /// <summary>
    /// Age and AgeType are separate columns; the UhidnoOptPat label prints them side by side.
    /// </summary>
    [DisplayName("Uhidno Age"), Expression("jUhidno.[Age]")]
    public int? UhidnoAge
    {
        get { return fields.UhidnoAge[this]; }
        set { fields.UhidnoAge[this] = value; }
    }

    [DisplayName("Uhidno Sex"), Expression("jUhidno.[Sex]")]
    public String UhidnoSex
    {
        get { return fields.UhidnoSex[this]; }
        set { fields.UhidnoSex[this] = value; }
    }

    [DisplayName("Uhidno Age Type"), Expression("jUhidno.[AgeType]")]
    public String UhidnoAgeType
    {
        get { return fields.UhidnoAgeType[this]; }
        set { fields.UhidnoAgeType[this] = value; }
    }

    [DisplayName("Uhidno Opt Gn"), Expression("jUhidno.[OptGn]")]
    public String UhidnoOptGn
    {
        get { return fields.UhidnoOptGn[this]; }
        set { fields.UhidnoOptGn[this] = value; }
    }

    [DisplayName("Uhidno G Name"), Expression("jUhidno.[GName]")]
    public String UhidnoGName
    {
        get { return fields.UhidnoGName[this]; }
        set { fields.UhidnoGName[this] = value; }
    }

    /// <summary>
    /// These doctor codes come from the patient record and can differ from IpdDocDoctorCode and
    /// IpdDocRefDoctorCode, which come from the registration.
    /// </summary>
    [DisplayName("Uhidno Doctor Code"), Expression("jUhidno.[DoctorCode]")]
    public long? UhidnoDoctorCode
    {
        get { return fields.UhidnoDoctorCode[this]; }
        set { fields.UhidnoDoctorCode[this] = value; }
    }

    [DisplayName("Uhidno Ref Doctor Code"), Expression("jUhidno.[RefDoctorCode]")]
    public long? UhidnoRefDoctorCode
    {
        get { return fields.UhidnoRefDoctorCode[this]; }
        set { fields.UhidnoRefDoctorCode[this] = value; }
    }

    [DisplayName("Uhidno Phone No"), Expression("jUhidno.[PhoneNo]")]
    public String UhidnoPhoneNo
    {
        get { return fields.UhidnoPhoneNo[this]; }
        set { fields.UhidnoPhoneNo[this] = value; }
    }

    [DisplayName("Uhidno Mobile No"), Expression("jUhidno.[MobileNo]")]
    public String UhidnoMobileNo
    {
        get { return fields.UhidnoMobileNo[this]; }
        set { fields.UhidnoMobileNo[this] = value; }
    }

    /// <summary>
    /// These audit columns belong to the patient record; they are read through jUhidno and never
    /// saved with this row.
    /// </summary>
    [DisplayName("Uhidno Insert Date"), Expression("jUhidno.[InsertDate]")]
    public DateTime? UhidnoInsertDate
    {
        get { return fields.UhidnoInsertDate[this]; }
        set { fields.UhidnoInsertDate[this] = value; }
    }

    [DisplayName("Uhidno Insert User Id"), Expression("jUhidno.[InsertUserId]")]
    public int? UhidnoInsertUserId
    {
        get { return fields.UhidnoInsertUserId[this]; }
        set { fields.UhidnoInsertUserId[this] = value; }
    }

    [DisplayName("Uhidno Update Date"), Expression("jUhidno.[UpdateDate]")]
    public DateTime? UhidnoUpdateDate
    {
        get { return fields.UhidnoUpdateDate[this]; }
        set { fields.UhidnoUpdateDate[this] = value; }
    }

    [DisplayName("Uhidno Update User Id"), Expression("jUhidno.[UpdateUserId]")]
    public int? UhidnoUpdateUserId
    {
        get { return fields.UhidnoUpdateUserId[this]; }
        set { fields.UhidnoUpdateUserId[this] = value; }
    }

    [DisplayName("Uhidno Delete Date"), Expression("jUhidno.[DeleteDate]")]
    public DateTime? UhidnoDeleteDate
    {
        get { return fields.UhidnoDeleteDate[this]; }
        set { fields.UhidnoDeleteDate[this] = value; }
    }

    [DisplayName("Uhidno Delete User Id"), Expression("jUhidno.[DeleteUserId]")]
    public int? UhidnoDeleteUserId
    {
        get { return fields.UhidnoDeleteUserId[this]; }
        set { fields.UhidnoDeleteUserId[this] = value; }
    }

    [DisplayName("Uhidno Is Active"), Expression("jUhidno.[IsActive]")]
    public int? UhidnoIsActive
    {
        get { return fields.UhidnoIsActive[this]; }
        set { fields.UhidnoIsActive[this] = value; }
    }

    public TransHostRoomChangeRow()
        : base()
    {
    }

    /// <summary>
    /// Binds the row to a RowFields instance passed in by the caller rather than the default shared
    /// one; the properties above then read and write through that instance.
    /// </summary>
    public TransHostRoomChangeRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// Serenity matches each field here to the property of the same name, so adding a column means
    /// adding both. Field types must match the property types: Int64Field for long?, Int32Field for
    /// int?, StringField for String and DateTimeField for DateTime?.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField VType;
        public StringField VNo;
        public DateTimeField VDate;
        public Int64Field IpdDocId;
        public Int32Field RegNo;
        /// <summary>
        /// Holds the LineItems list in memory only. It has no column, and its contents are saved
        /// and loaded by the master-detail relation rather than by this table's insert and update.
        /// </summary>
        public readonly RowListField<TransHostRoomChangeDetalRow> LineItems;
        /// <summary>
        /// From here down the fields back the join-based Expression properties and hold only values
        /// read from jIpdDoc or jUhidno.
        /// </summary>
        public Int64Field IpdDocUhidno;
        public StringField IpdDocVType;
        public StringField IpdDocVNo;
        public DateTimeField IpdDocVDate;
        public StringField IpdDocVTime;
        public Int64Field IpdDocRoomCode;
        public Int64Field IpdDocCaseCode;
        public Int64Field IpdDocDoctorCode;
        public Int64Field IpdDocRefDoctorCode;
        public StringField IpdDocDisease;
        public StringField IpdDocComplaint;
        public Int64Field IpdDocDischarge;
        public DateTimeField IpdDocInsertDate;
        public Int32Field IpdDocInsertUserId;
        public DateTimeField IpdDocUpdateDate;
        public Int32Field IpdDocUpdateUserId;
        public DateTimeField IpdDocDeleteDate;
        public Int32Field IpdDocDeleteUserId;
        public Int32Field IpdDocIsActive;
        /// <summary>
        /// Backs the composed patient label that serves as RegNo's display text.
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
        public DateTimeField UhidnoInsertDate;
        public Int32Field UhidnoInsertUserId;
        public DateTimeField UhidnoUpdateDate;
        public Int32Field UhidnoUpdateUserId;
        public DateTimeField UhidnoDeleteDate;
        public Int32Field UhidnoDeleteUserId;
        public Int32Field UhidnoIsActive;
    }
}
