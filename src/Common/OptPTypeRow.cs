/*
 * Maps the OptPType table to a row with a string key, a text value and an active flag, and
 * publishes it as a lookup script. Each property reads and writes through its field object in
 * RowFields, indexed by the row instance, instead of a backing variable.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using System;
using System.ComponentModel;
using MyRow = TellaNex.Common.OptPTypeRow;

namespace TellaNex.Common
{
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[OptPType]")]
    [DisplayName("Opt P Type"), InstanceName("Opt P Type")]
    [ReadPermission("Common:OptPType")]
    [ModifyPermission("Common:OptPType")]
    [LookupScript("Common.OptPTypeRow", Permission = "*")]
    public sealed class OptPTypeRow : Row<OptPTypeRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The same string serves as ID and display name, so lookups key and label each row by this
        /// value.
        /// </summary>
        [DisplayName("Field O Ption"), Size(50), NotNull, IdProperty, QuickSearch, NameProperty]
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
            // The column is an integer; the casts convert it to the enum and back, and null stays
            // null both ways.
            get { return (Activestatuskind?)Fields.IsActive[this]; }
            set { Fields.IsActive[this] = (Int32?)value; }
        }
        public OptPTypeRow() : base() { }
        public OptPTypeRow(RowFields fields) : base(fields) { }
        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;
        }
    }
}
