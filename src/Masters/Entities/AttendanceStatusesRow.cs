/*
 * Maps the AttendanceStatuses table to a two-column Serenity row, an identity Id and a required
 * Name, with both reads and changes guarded by Administration:General.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Entities
{
    /// <summary>
    /// Whether an attendee came; a meeting attendee shows its status name.
    /// </summary>
    [ConnectionKey("Default"), Module("Masters"), TableName("[dbo].[AttendanceStatuses]")]
    [DisplayName("Attendance Statuses"), InstanceName("Attendance Status")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class AttendanceStatusesRow : Row<AttendanceStatusesRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The identity key, left null on a new row until the insert returns it.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// NotNull makes a save without a name fail; NameProperty makes it the display text.
        /// </summary>
        [DisplayName("Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        public AttendanceStatusesRow()
            : base()
        {
        }

        public AttendanceStatusesRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Field objects named after the properties they back.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Name;
        }
    }
}
