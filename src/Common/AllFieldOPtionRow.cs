using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using System;
using System.ComponentModel;

namespace TellaNex.Common
{
    /// <summary>
    /// Maps the AllFieldOPtion table, shaped like OptSex; its dropdowns are the three lookup
    /// scripts in Common/Entities, each selecting one IsActive group.
    /// </summary>
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[AllFieldOPtion]")]
    [DisplayName("All Field O Ption"), InstanceName("All Field O Ption")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class AllFieldOPtionRow : Row<AllFieldOPtionRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The code is the primary key, so it must be unique and can be at most 50 characters.
        /// </summary>
        [DisplayName("Field O Ption"), Size(50), PrimaryKey, IdProperty, QuickSearch, NameProperty]
        public string FieldOPtion
        {
            get { return Fields.FieldOPtion[this]; }
            set { Fields.FieldOPtion[this] = value; }
        }

        /// <summary>
        /// Also sent to the client lookup, so dropdowns can show the display value.
        /// </summary>
        [DisplayName("Field Value"), Size(250), NotNull, QuickSearch, LookupInclude]
        public string FieldValue
        {
            get { return Fields.FieldValue[this]; }
            set { Fields.FieldValue[this] = value; }
        }

        /// <summary>
        /// A group code rather than a flag: the lookups select groups 1, 17 and 18.
        /// </summary>
        [DisplayName("Is Active"), NotNull, DefaultValue(1)]
        public Int32? IsActive
        {
            get { return Fields.IsActive[this]; }
            set { Fields.IsActive[this] = value; }
        }
        public AllFieldOPtionRow() : base() { }
        public AllFieldOPtionRow(RowFields fields) : base(fields) { }
        public class RowFields : RowFieldsBase
        {
            public StringField FieldOPtion;
            public StringField FieldValue;
            public Int32Field IsActive;
        }
    }
}
