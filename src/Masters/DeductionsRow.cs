/*
 * Maps the Deductions table to a Serenity row whose properties read and write through the static
 * field objects in RowFields; Id is generated by the database, Name is required and searchable,
 * and Description is optional.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Masters
{
    /// <summary>
    /// Kinds of deduction.
    /// </summary>
    [ConnectionKey("Default"), Module("Masters"), TableName("[dbo].[Deductions]")]
    [DisplayName("Deductions"), InstanceName("Deduction")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class DeductionsRow : Row<DeductionsRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Stays null on a new row until the database assigns it on insert.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// NameProperty makes this the text that lookups and dialog titles show.
        /// </summary>
        [DisplayName("Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        [DisplayName("Description"), Size(1000)]
        public String Description
        {
            get { return fields.Description[this]; }
            set { fields.Description[this] = value; }
        }

        public DeductionsRow()
            : base()
        {
        }

        public DeductionsRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// The field names match the property names, which is how each property finds its field.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Name;
            public StringField Description;
        }
    }
}
