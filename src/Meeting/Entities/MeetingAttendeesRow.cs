/*
 * Maps [dbo].[MeetingAttendees] to a Serenity row that ties a meeting to a user, an attendee type
 * and an attendance status, guarded by the Administration:General read and modify permissions. The
 * three id columns each have a left join whose alias feeds a read-only name property, so listing
 * an attendee returns the user's display name and the two type names without extra queries. The
 * row implements IIdRow but not INameRow, and AttendeeFullName is its only quick search field.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Meeting.Entities
{
    /// <summary>
    /// Who attends a meeting (a user), as what, and whether they came; the grid shows the three
    /// names.
    /// </summary>
    [ConnectionKey("Default"), Module("Meeting"), TableName("[dbo].[MeetingAttendees]")]
    [DisplayName("Meeting Attendees"), InstanceName("Meeting Attendee")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class MeetingAttendeesRow : LoggingRow<MeetingAttendeesRow.RowFields>, IIdRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// The jMeeting left join keeps the attendee row visible even when its meeting id is null
        /// or matches no meeting.
        /// </summary>
        [DisplayName("Meeting"), ForeignKey("[dbo].[Meetings]", "Id"), LeftJoin("jMeeting")]
        public Int64? MeetingId
        {
            get { return fields.MeetingId[this]; }
            set { fields.MeetingId[this] = value; }
        }

        /// <summary>
        /// Int32, like RequestedBy on agenda items, because it points at [dbo].[Users].UserId; the
        /// Int32Field in RowFields must keep the same type.
        /// </summary>
        [DisplayName("Attendee"), ForeignKey("[dbo].[Users]", "UserId"), LeftJoin("jAttendee")]
        public Int32? AttendeeId
        {
            get { return fields.AttendeeId[this]; }
            set { fields.AttendeeId[this] = value; }
        }

        /// <summary>
        /// Quick search on this property filters on the joined jAttendee.[DisplayName], not on a
        /// column of this table.
        /// </summary>
        [DisplayName("Attendee"), Expression("jAttendee.[DisplayName]"), QuickSearch]
        public String AttendeeFullName
        {
            get { return fields.AttendeeFullName[this]; }
            set { fields.AttendeeFullName[this] = value; }
        }

        [DisplayName("Attendee Type"), ForeignKey("[dbo].[AttendeeTypes]", "Id"), LeftJoin("jAttendeeType")]
        public Int64? AttendeeTypeId
        {
            get { return fields.AttendeeTypeId[this]; }
            set { fields.AttendeeTypeId[this] = value; }
        }

        /// <summary>
        /// Read through jAttendeeType and not written on save; null when no type is set.
        /// </summary>
        [DisplayName("Attendee Type"), Expression("jAttendeeType.[Name]")]
        public String AttendeeTypeName
        {
            get { return fields.AttendeeTypeName[this]; }
            set { fields.AttendeeTypeName[this] = value; }
        }

        [DisplayName("Attendance Status"), ForeignKey("[dbo].[AttendanceStatuses]", "Id"), LeftJoin("jAttendanceStatus")]
        public Int64? AttendanceStatusId
        {
            get { return fields.AttendanceStatusId[this]; }
            set { fields.AttendanceStatusId[this] = value; }
        }

        /// <summary>
        /// Read through jAttendanceStatus; null when AttendanceStatusId is null or has no matching
        /// status.
        /// </summary>
        [DisplayName("Attendance Status"), Expression("jAttendanceStatus.[Name]")]
        public String AttendanceStatusName
        {
            get { return fields.AttendanceStatusName[this]; }
            set { fields.AttendanceStatusName[this] = value; }
        }

        public MeetingAttendeesRow()
            : base()
        {
        }

        /// <summary>
        /// Binds the row to the given fields object instead of the shared default one.
        /// </summary>
        public MeetingAttendeesRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Field names must equal the property names above, since each property reaches its value
        /// through the field of that name.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public Int64Field MeetingId;
            public Int32Field AttendeeId;
            public StringField AttendeeFullName;
            public Int64Field AttendeeTypeId;
            public StringField AttendeeTypeName;
            public Int64Field AttendanceStatusId;
            public StringField AttendanceStatusName;
        }
    }
}
