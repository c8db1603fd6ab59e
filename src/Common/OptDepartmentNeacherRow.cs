/*
 * Maps the dbo.OptDepartmentNeacher table to a Serenity row with three columns: a string key that
 * is also the display name, a longer value text, and an active flag. The Common handlers for list,
 * retrieve, save and delete operate on this row. Its attributes set the connection, the
 * permissions and the client lookup.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using Serenity;

namespace TellaNex.Common
{
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[OptDepartmentNeacher]")]
    [DisplayName("Opt Department Neacher"), InstanceName("Opt Department Neacher")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    [LookupScript("Common.OptDepartmentNeacher", Permission = "*")]
    public sealed class OptDepartmentNeacherRow : Row<OptDepartmentNeacherRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The key is a string of at most 50 characters and is also the name property, so one text
        /// both identifies and labels a record.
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

        [DisplayName("Is Active"), NotNull, DefaultValue(Activestatuskind.Yes)]
        public Activestatuskind? IsActive
        {
            // The column is stored as Int32, and the nullable casts carry null through while
            // mapping the integer to and from Activestatuskind.
            get { return (Activestatuskind?)fields.IsActive[this]; }
            set { fields.IsActive[this] = (Int32?)value; }
        }

        public OptDepartmentNeacherRow()
            : base()
        {
        }

        public OptDepartmentNeacherRow(RowFields fields)
                : base(fields)
        {
        }

        /// <summary>
        /// Serenity pairs each field with the property of the same name, so a rename has to be made
        /// on both sides.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;
        }
    }
}
