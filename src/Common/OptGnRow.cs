/*
 * Maps dbo.OptGN to a Serenity row with a string key, a value text and an active flag. Read and
 * modify access require Administration:General, while the lookup script "Common.OptGn" carries its
 * own "*" permission. The Common handlers for list, retrieve, save and delete operate on this row.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using Serenity;

namespace TellaNex.Common
{
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[OptGN]")]
    [DisplayName("Opt Gn"), InstanceName("Opt Gn")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    [LookupScript("Common.OptGn", Permission = "*")]
    public sealed class OptGnRow : Row<OptGnRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Unlike the other option rows, this key is marked PrimaryKey. It is limited to 50
        /// characters and also acts as the display name.
        /// </summary>
        [DisplayName("Field O Ption"), Size(50), PrimaryKey, IdProperty, QuickSearch, NameProperty]
        public String FieldOPtion
        {
            get { return fields.FieldOPtion[this]; }
            set { fields.FieldOPtion[this] = value; }
        }

        [DisplayName("Field Value"), Size(250), NotNull, QuickSearch, LookupInclude]
        public String FieldValue
        {
            get { return fields.FieldValue[this]; }
            set { fields.FieldValue[this] = value; }
        }

        [DisplayName("Is Active"), NotNull, DefaultValue(Activestatuskind.Yes)]
        public Activestatuskind? IsActive
        {
            // Stored as Int32, the value is cast to and from Activestatuskind, and null passes
            // through unchanged.
            get { return (Activestatuskind?)fields.IsActive[this]; }
            set { fields.IsActive[this] = (Int32?)value; }
        }

        public OptGnRow()
            : base()
        {
        }

        public OptGnRow(RowFields fields)
                : base(fields)
        {
        }

        /// <summary>
        /// Field names match the property names, which is how Serenity pairs them.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;
        }
    }
}
