/*
 * Maps the MasterHostCharge table on the Default connection to a Serenity row. Each property reads
 * and writes through the shared RowFields objects. Attributes set each column's key role, sizes,
 * defaults and the link to its charge group.
 */
namespace TellaNex.Opdmaster;

/// <summary>
/// Reading and modifying both need Administration:General. The endpoint, grid and page apply it by
/// referencing this row.
/// </summary>
[ConnectionKey("Default"), Module("Opdmaster"), TableName("[dbo].[MasterHostCharge]")]
[DisplayName("Master Host Charge"), InstanceName("Charge")]
[ReadPermission("Administration:General")]
[ModifyPermission("Administration:General")]
public sealed class MasterHostChargeRow : Row<MasterHostChargeRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// A database-generated key. The endpoints use it as the id for retrieve, update and delete,
    /// and the grid sorts on it first.
    /// </summary>
    [DisplayName("Charge Code"), Identity, IdProperty, NotNull, AlignRight]
    public Int64? ChargeCode
    {
        get { return fields.ChargeCode[this]; }
        set { fields.ChargeCode[this] = value; }
    }

    [DisplayName("Charge Name"), Size(120), NotNull, QuickSearch, NameProperty]
    public String ChargeName
    {
        get { return fields.ChargeName[this]; }
        set { fields.ChargeName[this] = value; }
    }

    /// <summary>
    /// Required: each charge needs a group. The left join aliased jChargeGrpCode brings in
    /// ChargeGrpCodeChargeGrpName, the group name the grid shows.
    /// </summary>
    [DisplayName("Charge Grp ID"), ForeignKey("[dbo].[MasterHostChargeGroup]", "ChargeGrpCode"), LeftJoin("jChargeGrpCode"), TextualField("ChargeGrpCodeChargeGrpName"), Required(true)]
    public Int64? ChargeGrpCode
    {
        get { return fields.ChargeGrpCode[this]; }
        set { fields.ChargeGrpCode[this] = value; }
    }

    /// <summary>
    /// NotNull with a default of 0, so new charges start at print position 0 unless changed.
    /// </summary>
    [DisplayName("Print Sr No."), Size(10), NotNull, DefaultValue("0")]
    public Int32? PrintSrNo
    {
        get { return fields.PrintSrNo[this]; }
        set { fields.PrintSrNo[this] = value; }
    }

    /// <summary>
    /// A nullable boolean given Y and N as its true and false values by attribute.
    /// </summary>
    [DisplayName("Rate Editable")]
    [TrueValue("Y")]
    [FalseValue("N")]
    public Boolean? RateEditable
    {
        get { return fields.RateEditable[this]; }
        set { fields.RateEditable[this] = value; }
    }

    /// <summary>
    /// Also required, with a default of 0. Its size arguments (10, 3) differ from MainCatRate's
    /// (10, 2).
    /// </summary>
    [DisplayName("Rate"), Size(10, 3), NotNull, DefaultValue("0")]
    public Decimal? Rate
    {
        get { return fields.Rate[this]; }
        set { fields.Rate[this] = value; }
    }

    [DisplayName("Discount Allow")]
    [TrueValue("Y")]
    [FalseValue("N")]
    public Boolean? DiscountAllow
    {
        get { return fields.DiscountAllow[this]; }
        set { fields.DiscountAllow[this] = value; }
    }

    [DisplayName("Nature"), Size(20)]
    public String Nature
    {
        get { return fields.Nature[this]; }
        set { fields.Nature[this] = value; }
    }

    /// <summary>
    /// Required text of up to 15 characters; Nature, above, is optional.
    /// </summary>
    [DisplayName("Type"), Size(15), NotNull]
    public String Type
    {
        get { return fields.Type[this]; }
        set { fields.Type[this] = value; }
    }

    /// <summary>
    /// Nullable, unlike Rate, so a charge can have no main-category rate.
    /// </summary>
    [DisplayName("Main Cat Rate"), Size(10, 2)]
    public Decimal? MainCatRate
    {
        get { return fields.MainCatRate[this]; }
        set { fields.MainCatRate[this] = value; }
    }

    public MasterHostChargeRow()
        : base()
    {
    }

    public MasterHostChargeRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// Holds the field object for each column, in the same order as the properties above.
    /// </summary>
    public class RowFields : RowFieldsBase
    {
        public Int64Field ChargeCode;
        public StringField ChargeName;
        public Int64Field ChargeGrpCode;
        public Int32Field PrintSrNo;
        public BooleanField RateEditable;
        public DecimalField Rate;
        public BooleanField DiscountAllow;
        public StringField Nature;
        public StringField Type;
        public DecimalField MainCatRate;
    }
}
