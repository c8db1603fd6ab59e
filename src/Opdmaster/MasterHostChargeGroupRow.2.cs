/*
 * Maps the MasterHostChargeGroup table on the Default connection to a Serenity row. Each property
 * goes through the shared RowFields field objects. MasterHostChargeRow points at this table by
 * foreign key.
 */
namespace TellaNex.Opdmaster;

/// <summary>
/// Administration:General gates both reading and modifying. The group controller and grid inherit
/// that check by naming this row.
/// </summary>
[ConnectionKey("Default"), Module("Opdmaster"), TableName("[dbo].[MasterHostChargeGroup]")]
[DisplayName("Master Host Charge Group"), InstanceName("Charge Group")]
[ReadPermission("Administration:General")]
[ModifyPermission("Administration:General")]
public sealed class MasterHostChargeGroupRow : Row<MasterHostChargeGroupRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// An identity key generated by the database. It is also the target of MasterHostChargeRow's
    /// ChargeGrpCode foreign key.
    /// </summary>
    [DisplayName("Charge Grp ID"), Identity, IdProperty, NotNull, AlignRight]
    public Int64? ChargeGrpCode
    {
        get { return fields.ChargeGrpCode[this]; }
        set { fields.ChargeGrpCode[this] = value; }
    }

    [DisplayName("Charge Group Name"), Size(150), NotNull, QuickSearch, NameProperty]
    public String ChargeGrpName
    {
        get { return fields.ChargeGrpName[this]; }
        set { fields.ChargeGrpName[this] = value; }
    }

    /// <summary>
    /// References AccountLedgerHead.AcLedCode through a left join aliased jAcLedCode. It names
    /// AcLedCodeHeadName as its display text, which the columns class shows.
    /// </summary>
    [DisplayName("Charge Group Head"), Size(20), ForeignKey("[dbo].[AccountLedgerHead]", "AcLedCode"), LeftJoin("jAcLedCode"), TextualField("AcLedCodeHeadName")]
    public String AcLedCode
    {
        get { return fields.AcLedCode[this]; }
        set { fields.AcLedCode[this] = value; }
    }

    /// <summary>
    /// Required print order number.
    /// </summary>
    [DisplayName("Print SrNo"), Size(10), NotNull]
    public Int32? PrnSrNo
    {
        get { return fields.PrnSrNo[this]; }
        set { fields.PrnSrNo[this] = value; }
    }

    /// <summary>
    /// A nullable boolean whose true and false values are given by attribute as Y and N.
    /// </summary>
    [DisplayName("Fuel Yn")]
    [TrueValue("Y")]
    [FalseValue("N")]
    public Boolean? FuelYn
    {
        get { return fields.FuelYn[this]; }
        set { fields.FuelYn[this] = value; }
    }

    /// <summary>
    /// Same Y and N boolean pairing as FuelYn.
    /// </summary>
    [DisplayName("Opdyn")]
    [TrueValue("Y")]
    [FalseValue("N")]
    public Boolean? Opdyn
    {
        get { return fields.Opdyn[this]; }
        set { fields.Opdyn[this] = value; }
    }

    public MasterHostChargeGroupRow() : base()
    {
    }

    public MasterHostChargeGroupRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// One field object per mapped column, in the same order as the properties.
    /// </summary>
    public class RowFields : RowFieldsBase
    {
        public Int64Field ChargeGrpCode;
        public StringField ChargeGrpName;
        public StringField AcLedCode;
        public Int32Field PrnSrNo;
        public BooleanField FuelYn;
        public BooleanField Opdyn;
    }
}
