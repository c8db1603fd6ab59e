/*
 * Maps the OptAgeType table, a set of option entries keyed by a short string, each with a longer
 * value and an active status. Reading and changing rows need Administration:General, while the
 * lookup script is governed by the separate permission "*".
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Common
{
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[OptAgeType]")]
    [DisplayName("Opt Age Type"), InstanceName("Opt Age Type")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    [LookupScript("Common.OptAgeType", Permission ="*")]
    public sealed class OptAgeTypeRow : Row<OptAgeTypeRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The string key doubles as id and display name, so lookups store and show the same text.
        /// It is a primary key, not an identity column.
        /// </summary>
        [DisplayName("Field O Ption"), Size(50), PrimaryKey, IdProperty, NameProperty, QuickSearch]
        public String FieldOPtion
        {
            get { return fields.FieldOPtion[this]; }
            set { fields.FieldOPtion[this] = value; }
        }

        [DisplayName("Field Value"), Size(250), NotNull, LookupInclude, QuickSearch]
        public String FieldValue
        {
            get { return fields.FieldValue[this]; }
            set { fields.FieldValue[this] = value; }
        }

        /// <summary>
        /// Stored as an Int32 column. The accessors cast to and from the enum, and new rows default
        /// to Activestatuskind.Yes.
        /// </summary>
        [DisplayName("Is Active"), NotNull, DefaultValue(Activestatuskind.Yes)]
        public Activestatuskind? IsActive
        {
            get { return (Activestatuskind?)fields.IsActive[this]; }
            set { fields.IsActive[this] = (Int32?)value; }
        }

        public OptAgeTypeRow()
            : base()
        {
        }

        public OptAgeTypeRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;

            /// <summary>
            /// A null table name and an empty field prefix leave the table name to the class's
            /// TableName attribute.
            /// </summary>
            public RowFields()
                : base(null, "")
            {
            }
        }
    }
}
