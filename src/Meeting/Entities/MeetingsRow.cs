/*
 * Maps [dbo].[Meetings] to a Serenity row with a database-assigned key and a required name,
 * readable and changeable only with Administration:General.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Meeting.Entities
{
    /// <summary>
    /// Meetings; agenda items and attendees belong to one. A delete only marks the record, so
    /// Undelete can restore it.
    /// </summary>
    [ConnectionKey("Default"), Module("Meeting"), TableName("[dbo].[Meetings]")]
    [DisplayName("Meetings"), InstanceName("Meeting")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class MeetingsRow : LoggingRow<MeetingsRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// MeetingName is the NameProperty that INameRow uses as display text and the quick search
        /// target; NotNull rejects a save without it, and Size(200) bounds its length.
        /// </summary>
        [DisplayName("Meeting Name"), Size(200), NotNull, QuickSearch, NameProperty]
        public String MeetingName
        {
            get { return fields.MeetingName[this]; }
            set { fields.MeetingName[this] = value; }
        }

        public MeetingsRow()
            : base()
        {
        }

        public MeetingsRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Holds one field per property; names must match the properties for the accessors above to
        /// resolve.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField MeetingName;
        }
    }
}
