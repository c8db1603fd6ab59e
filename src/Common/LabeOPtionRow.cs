/*
 * Maps the LabeOPtion table to a Serenity row keyed by a text FieldOPtion of up to 50 characters
 * that also serves as the display name. FieldValue holds up to 250 characters and is sent in the
 * client lookup, and IsActive is an enum stored in an integer column.
 */
namespace TellaNex.Common;

using Activestatuskind = TellaNex.GeneralData.Activestatuskind;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;

[ConnectionKey("Default"), Module("Common"), TableName("[dbo].[LabeOPtion]")]
[DisplayName("Labe O Ption"), InstanceName("Labe O Ption")]
[ReadPermission("Administration:General")]
[ModifyPermission("Administration:General")]
[LookupScript("Common.LabeOPtion", Permission = "*")]
public sealed class LabeOPtionRow : Row<LabeOPtionRow.RowFields>, IIdRow, INameRow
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

    /// <summary>
    /// NotNull, with Activestatuskind.Yes declared as this field's default value.
    /// </summary>
    [DisplayName("Is Active"), NotNull]
    [DefaultValue(Activestatuskind.Yes)]
    public Activestatuskind? IsActive
    {
        // The enum is stored through an Int32Field, so the getter and setter cast between
        // Activestatuskind? and int?, keeping null as null.
        get => (Activestatuskind?)fields.IsActive[this];
        set => fields.IsActive[this] = (int?)value;
    }

    public LabeOPtionRow() : base()
    {
    }

    public LabeOPtionRow(RowFields fields) : base(fields)
    {
    }

    public class RowFields : RowFieldsBase
    {
        public StringField FieldOPtion;
        public StringField FieldValue;
        public Int32Field IsActive;
    }
}
