/*
 * Maps the TransHostTestResultWidalTestDetail table for Serenity. Each property reads and writes
 * its value through the matching field object in RowFields, and the attributes drive SQL
 * generation, validation and permissions. Rows link to a parent test result through Trid, and both
 * reading and modifying require the TestResult:TransHostTestResultWidalTestDetail permission.
 */
namespace TellaNex.TestResult;

[ConnectionKey("Default"), Module("TestResult"), TableName("[dbo].[TransHostTestResultWidalTestDetail]")]
[DisplayName("Trans Host Test Result Widal Test Detail"), InstanceName("Trans Host Test Result Widal Test Detail")]
[ReadPermission("TestResult:TransHostTestResultWidalTestDetail")]
[ModifyPermission("TestResult:TransHostTestResultWidalTestDetail")]
public sealed class TransHostTestResultWidalTestDetailRow : LoggingRow<TransHostTestResultWidalTestDetailRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// The database generates this key, and as the IdProperty it is the value that retrieve, update
    /// and delete requests address.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public long? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// Stored in the lowercase column trid and required on save. It points at TestResult.Id, and
    /// the LeftJoin makes the alias jTrid available for expressions that read the parent table.
    /// </summary>
    [DisplayName("Trid"), Column("trid"), NotNull, ForeignKey("[dbo].[TestResult]", "Id"), LeftJoin("jTrid")]
    public long? Trid
    {
        get => fields.Trid[this];
        set => fields.Trid[this] = value;
    }

    [DisplayName("Sr No"), NotNull]
    public int? SrNo
    {
        get => fields.SrNo[this];
        set => fields.SrNo[this] = value;
    }

    /// <summary>
    /// TestCode serves as the row's display name, is matched by quick search and is sized to 10
    /// characters.
    /// </summary>
    [DisplayName("Test Code"), Size(10), QuickSearch, NameProperty]
    public string TestCode
    {
        get => fields.TestCode[this];
        set => fields.TestCode[this] = value;
    }

    [DisplayName("Widal Test Name"), Size(50)]
    public string WidalTestName
    {
        get => fields.WidalTestName[this];
        set => fields.WidalTestName[this] = value;
    }

    [DisplayName("Widal Tst Col1"), Size(50)]
    public string WidalTstCol1
    {
        get => fields.WidalTstCol1[this];
        set => fields.WidalTstCol1[this] = value;
    }

    [DisplayName("Widal Tst Col2"), Size(50)]
    public string WidalTstCol2
    {
        get => fields.WidalTstCol2[this];
        set => fields.WidalTstCol2[this] = value;
    }

    [DisplayName("Widal Tst Col3"), Size(50)]
    public string WidalTstCol3
    {
        get => fields.WidalTstCol3[this];
        set => fields.WidalTstCol3[this] = value;
    }

    [DisplayName("Widal Tst Col4"), Size(50)]
    public string WidalTstCol4
    {
        get => fields.WidalTstCol4[this];
        set => fields.WidalTstCol4[this] = value;
    }

    [DisplayName("Widal Tst Col5"), Size(50)]
    public string WidalTstCol5
    {
        get => fields.WidalTstCol5[this];
        set => fields.WidalTstCol5[this] = value;
    }

    /// <summary>
    /// Unlike SrNo, MTstSrNo is not marked NotNull, so it may be saved empty.
    /// </summary>
    [DisplayName("M Tst Sr No")]
    public int? MTstSrNo
    {
        get => fields.MTstSrNo[this];
        set => fields.MTstSrNo[this] = value;
    }

    [DisplayName("Widal Tst Col6"), Size(50)]
    public string WidalTstCol6
    {
        get => fields.WidalTstCol6[this];
        set => fields.WidalTstCol6[this] = value;
    }

    /// <summary>
    /// The parameterless constructor uses the row type's shared field set, while the other takes a
    /// specific RowFields instance.
    /// </summary>
    public TransHostTestResultWidalTestDetailRow()
        : base()
    {
    }

    public TransHostTestResultWidalTestDetailRow(RowFields fields)
        : base(fields)
    {
    }
    /// <summary>
    /// Serenity creates each field by reflection and pairs it with the property of the same name,
    /// so renaming one without the other breaks the mapping.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public Int64Field Trid;
        public Int32Field SrNo;
        public StringField TestCode;
        public StringField WidalTestName;
        public StringField WidalTstCol1;
        public StringField WidalTstCol2;
        public StringField WidalTstCol3;
        public StringField WidalTstCol4;
        public StringField WidalTstCol5;
        public Int32Field MTstSrNo;
        public StringField WidalTstCol6;
        public RowFields()
            : base()
        {
        }
    }
}
