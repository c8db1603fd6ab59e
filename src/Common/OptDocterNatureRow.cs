/*
 * Maps dbo.OptDocterNature to a three-column Serenity row: a string key that is also the display
 * name, a value text, and an active flag. It is guarded by the Common:OptDocterNature permission
 * for reading and modifying. Its list, retrieve, save and delete handlers all operate on it.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using Serenity;

namespace TellaNex.Common
{
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[OptDocterNature]")]
    [DisplayName("Opt Docter Nature"), InstanceName("Opt Docter Nature")]
    [ReadPermission("Common:OptDocterNature")]
    [ModifyPermission("Common:OptDocterNature")]
    [LookupScript("Common.OptDocterNature", Permission = "*")]
    public sealed class OptDocterNatureRow : Row<OptDocterNatureRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The id is a text of at most 50 characters and also serves as the display name.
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

        public OptDocterNatureRow()
            : base()
        {
        }

        public OptDocterNatureRow(RowFields fields)
                : base(fields)
        {
        }

        /// <summary>
        /// Each field here must share its name with the matching property so Serenity can pair
        /// them.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;
        }
    }
}
