/*
 * Maps the AttendeeTypes table to a Serenity row with an identity Id and a required Name; the
 * properties store nothing themselves and go through the RowFields objects.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Entities
{
    /// <summary>
    /// Kinds of meeting attendee; an attendee shows its type name.
    /// </summary>
    [ConnectionKey("Default"), Module("Masters"), TableName("[dbo].[AttendeeTypes]")]
    [DisplayName("Attendee Types"), InstanceName("Attendee Type")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class AttendeeTypesRow : Row<AttendeeTypesRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Generated by the database; stays null until the row is inserted.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Up to 100 characters, matched by quick search and shown as the row's name.
        /// </summary>
        [DisplayName("Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        public AttendeeTypesRow()
            : base()
        {
        }

        public AttendeeTypesRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// One field per property; the names must match for the pairing to work.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Name;
        }
    }
}
