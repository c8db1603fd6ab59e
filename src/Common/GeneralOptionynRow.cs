/*
 * Maps the GeneralOptionyn table to a Serenity row with two text columns of at most three
 * characters. Option is the primary key and the display name, while Values is NotNull and sent in
 * the client lookup, so lookup items carry both.
 */
namespace TellaNex.Common;

using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;

[ConnectionKey("Default"), Module("Common"), TableName("[dbo].[GeneralOptionyn]")]
[DisplayName("General Optionyn"), InstanceName("General Optionyn")]
[ReadPermission("Administration:General")]
[ModifyPermission("Administration:General")]
[LookupScript("Common.GeneralOptionyn", Permission = "*")]
public sealed class GeneralOptionynRow : Row<GeneralOptionynRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// On create the save handler copies Values into this key, so both columns share the same
    /// three-character limit.
    /// </summary>
    [DisplayName("Option"), Size(3), PrimaryKey, IdProperty, QuickSearch, NamePropertyAttribute]
    public string Option
    {
        get => fields.Option[this];
        set => fields.Option[this] = value;
    }

    [DisplayName("Values")]
    [Column("values"), Size(3), NotNull, LookupInclude]
    [QuickSearch]
    public string Values
    {
        get => fields.Values[this];
        set => fields.Values[this] = value;
    }

    public GeneralOptionynRow() : base()
    {
    }

    public GeneralOptionynRow(RowFields fields) : base(fields)
    {
    }

    public class RowFields : RowFieldsBase
    {
        public StringField Option;
        public StringField Values;
    }
}
