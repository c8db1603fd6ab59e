/*
 * Maps the LabePositiveNeagative table to a Serenity row shaped like LabeOPtionRow: a text key
 * FieldOPtion of up to 50 characters that is also the display name, a NotNull FieldValue of up to
 * 250 characters included in the client lookup, and an integer-backed IsActive status. Reads and
 * edits need the Administration:General permission, while the lookup script declares its own
 * permission "*".
 */
namespace TellaNex.Common;

using Activestatuskind = TellaNex.GeneralData.Activestatuskind;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;

[ConnectionKey("Default"), Module("Common"), TableName("[dbo].[LabePositiveNeagative]")]
[DisplayName("Labe Positive Neagative"), InstanceName("Labe Positive Neagative")]
[ReadPermission("Administration:General")]
[ModifyPermission("Administration:General")]
[LookupScript("Common.LabePositiveNeagative", Permission = "*")]
public sealed class LabePositiveNeagativeRow : Row<LabePositiveNeagativeRow.RowFields>, IIdRow, INameRow
{
    [DisplayName("Field O Ption"), Size(50), PrimaryKey, IdProperty, QuickSearch, NamePropertyAttribute]
    public string FieldOPtion
    {
        get => fields.FieldOPtion[this];
        set => fields.FieldOPtion[this] = value;
    }

    [DisplayName("Field Value"), Size(250), NotNull, LookupInclude, QuickSearch]
    public string FieldValue
    {
        get => fields.FieldValue[this];
        set => fields.FieldValue[this] = value;
    }

    [DisplayName("Is Active"), NotNull]
    [DefaultValue(Activestatuskind.Yes)]
    public Activestatuskind? IsActive
    {
        // Casts between the nullable enum and the Int32Field's int?, so a null column stays null
        // and any other integer converts without a range check.
        get => (Activestatuskind?)fields.IsActive[this];
        set => fields.IsActive[this] = (int?)value;
    }

    public LabePositiveNeagativeRow() : base()
    {
    }

    public LabePositiveNeagativeRow(RowFields fields) : base(fields)
    {
    }

    public class RowFields : RowFieldsBase
    {
        public StringField FieldOPtion;
        public StringField FieldValue;
        public Int32Field IsActive;
    }
}
