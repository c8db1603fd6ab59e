/*
 * Maps the OptType table to a row with a string key, a text value and an active flag, published as
 * the Common.OptType lookup. Each property reads and writes through its field object in RowFields,
 * indexed by the row instance.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using System;
using System.ComponentModel;
using MyRow = TellaNex.Common.OptTypeRow;

namespace TellaNex.Common
{
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[OptType]")]
    [DisplayName("Opt Type"), InstanceName("Opt Type")]
    [ReadPermission("Common:OptType")]
    [ModifyPermission("Common:OptType")]
    [LookupScript("Common.OptType", Permission = "*")]
    public sealed class OptTypeRow : Row<OptTypeRow.RowFields>, IIdRow, INameRow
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

        /// <summary>
        /// This field has neither QuickSearch nor LookupInclude, so quick search does not match it
        /// and the lookup script does not carry it.
        /// </summary>
        [DisplayName("Field Value"), Size(250), NotNull]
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


        public OptTypeRow() : base() { }
        public OptTypeRow(RowFields fields) : base(fields) { }
        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;
        }
    }
}
