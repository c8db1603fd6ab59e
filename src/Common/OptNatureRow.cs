/*
 * Maps dbo.OptNature to a Serenity row with a string key that is also the display name, a value
 * text, and an active flag. Reading and modifying require Common:Optnature. The Common handlers
 * for list, retrieve, save and delete operate on it.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using Serenity;

namespace TellaNex.Common
{
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[OptNature]")]
    [DisplayName("Opt Nature"), InstanceName("Opt Nature")]
    [ReadPermission("Common:Optnature")]
    [ModifyPermission("Common:Optnature")]
    [LookupScript("Common.Optnature", Permission = "*")]
    public sealed class OptNatureRow : Row<OptNatureRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The key is text of at most 50 characters and also serves as the name shown for a record.
        /// </summary>
        [DisplayName("Field O Ption"), Size(50), NotNull, IdProperty, QuickSearch, NameProperty]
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

        [DisplayName("Active"), NotNull, DefaultValue(Activestatuskind.Yes)]
        public Activestatuskind? IsActive
        {
            // The value is stored as Int32, and the nullable casts map it to Activestatuskind
            // while keeping null as null.
            get { return (Activestatuskind?)fields.IsActive[this]; }
            set { fields.IsActive[this] = (Int32?)value; }
        }

        public OptNatureRow()
            : base()
        {
        }

        public OptNatureRow(RowFields fields)
                : base(fields)
        {
        }

        /// <summary>
        /// Serenity pairs these fields with properties of the same name.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;
        }
    }
}
