/*
 * Maps one row of the vitals table to typed properties, each reading and writing its value through
 * a field object held in the nested field set. The class attributes bind it to the default
 * connection and module and guard reads and changes with one shared permission key. Pid is the one
 * required link, the measurements are short free-text strings, and Temp doubles as the row's
 * display name and quick-search column.
 */
namespace TellaNex.Prescription;

[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[PrescriptionVitels]")]
[DisplayName("Prescription Vitels"), InstanceName("Prescription Vitels")]
[ReadPermission("Prescription:PrescriptionVitels")]
[ModifyPermission("Prescription:PrescriptionVitels")]
public sealed class PrescriptionVitelsRow : LoggingRow<PrescriptionVitelsRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity means the database assigns this value on insert, so it is null on a new row until
    /// the row is saved.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public long? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// Maps to the upper-case PID column and must be set before saving, because NotNull rejects a
    /// missing value.
    /// </summary>
    [DisplayName("Pid"), Column("PID"), NotNull]
    public long? Pid
    {
        get => fields.Pid[this];
        set => fields.Pid[this] = value;
    }

    /// <summary>
    /// Hidden keeps this value out of generated forms and grids; the property maps to the SrNO
    /// column.
    /// </summary>
    [DisplayName("Sr No"), Column("SrNO"), Hidden]
    public long? SrNo
    {
        get => fields.SrNo[this];
        set => fields.SrNo[this] = value;
    }

    /// <summary>
    /// Size(20) caps the text at 20 characters. This and the other readings are strings, so a value
    /// such as 98.6 is kept as the text that was entered.
    /// </summary>
    [DisplayName("Temp"), Size(20), QuickSearch, NamePropertyAttribute]
    public string Temp
    {
        get => fields.Temp[this];
        set => fields.Temp[this] = value;
    }

    [DisplayName("Height"), Size(20)]
    public string Height
    {
        get => fields.Height[this];
        set => fields.Height[this] = value;
    }

    [DisplayName("Bp Low"), Size(20)]
    public string BpLow
    {
        get => fields.BpLow[this];
        set => fields.BpLow[this] = value;
    }

    [DisplayName("Bp High"), Size(20)]
    public string BpHigh
    {
        get => fields.BpHigh[this];
        set => fields.BpHigh[this] = value;
    }

    [DisplayName("Pulse"), Size(20)]
    public string Pulse
    {
        get => fields.Pulse[this];
        set => fields.Pulse[this] = value;
    }

    [DisplayName("Abdomin"), Size(20)]
    public string Abdomin
    {
        get => fields.Abdomin[this];
        set => fields.Abdomin[this] = value;
    }

    [DisplayName("Remarks"), Size(20)]
    public string Remarks
    {
        get => fields.Remarks[this];
        set => fields.Remarks[this] = value;
    }

    [DisplayName("Weight"), Size(20)]
    public string Weight
    {
        get => fields.Weight[this];
        set => fields.Weight[this] = value;
    }

    [DisplayName("Resp Rate"), Size(20)]
    public string RespRate
    {
        get => fields.RespRate[this];
        set => fields.RespRate[this] = value;
    }

    [DisplayName("Cns"), Size(20)]
    public string Cns
    {
        get => fields.Cns[this];
        set => fields.Cns[this] = value;
    }

    /// <summary>
    /// Maps to the upper-case CVS column name.
    /// </summary>
    [DisplayName("Cvs"), Column("CVS"), Size(20)]
    public string Cvs
    {
        get => fields.Cvs[this];
        set => fields.Cvs[this] = value;
    }

    [DisplayName("Spo2"), Size(20)]
    public string Spo2
    {
        get => fields.Spo2[this];
        set => fields.Spo2[this] = value;
    }
    public PrescriptionVitelsRow() : base() { }
    /// <summary>
    /// Builds the row on a given field set instead of the default one.
    /// </summary>
    public PrescriptionVitelsRow(RowFields fields) : base(fields) { }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public Int64Field Pid;
        public Int64Field SrNo;
        public StringField Temp;
        public StringField Height;
        public StringField BpLow;
        public StringField BpHigh;
        public StringField Pulse;
        public StringField Abdomin;
        public StringField Remarks;
        public StringField Weight;
        public StringField RespRate;
        public StringField Cns;
        public StringField Cvs;
        public StringField Spo2;
    }
}
