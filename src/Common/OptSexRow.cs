/*
 * Maps the OptSex table to a row with a string key, a text value and an active flag, published as
 * the Common.OptSex lookup. Each property reads and writes through its field object in RowFields,
 * indexed by the row instance.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using System;
using System.ComponentModel;
using MyRow = TellaNex.Common.OptSexRow;

namespace TellaNex.Common
{
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[OptSex]")]
    [DisplayName("Opt Sex"), InstanceName("Opt Sex")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    [LookupScript("Common.OptSex", Permission = "*")]
    public sealed class OptSexRow : Row<OptSexRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The key is flagged PrimaryKey and also serves as the display name, so lookups label rows
        /// by it.
        /// </summary>
        [DisplayName("Field O Ption"), Size(50), PrimaryKey, IdProperty, QuickSearch, NameProperty]
        public string FieldOPtion
        {
            get { return Fields.FieldOPtion[this]; }
            set { Fields.FieldOPtion[this] = value; }
        }

        [DisplayName("Field Value"), Size(250), NotNull, QuickSearch, LookupInclude]
        public string FieldValue
        {
            get { return Fields.FieldValue[this]; }
            set { Fields.FieldValue[this] = value; }
        }

        [DisplayName("Is Active"), NotNull, DefaultValue(Activestatuskind.Yes)]
        public Activestatuskind? IsActive
        {
            // The integer column is cast to the enum and back, with null passing through
            // unchanged.
            get { return (Activestatuskind?)Fields.IsActive[this]; }
            set { Fields.IsActive[this] = (Int32?)value; }
        }
        public OptSexRow() : base() { }
        public OptSexRow(RowFields fields) : base(fields) { }
        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;
        }
    }
}
