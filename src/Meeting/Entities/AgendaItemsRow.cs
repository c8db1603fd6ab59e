/*
 * Maps the [dbo].[AgendaItems] table on the Default connection to a Serenity row that can be read
 * and changed only with the Administration:General permission. Each property reads and writes
 * through the field of the same name in RowFields. Foreign keys to meetings, item types and users
 * come with left joins, and ItemTypeName and RequestedByFullName are read through those joins
 * rather than stored in this table. Title serves as the row's name for INameRow and as the quick
 * search target.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Meeting.Entities
{
    /// <summary>
    /// Items on a meeting agenda: their order, title and description, their type and the user who
    /// asked for them, whose names the grid shows.
    /// </summary>
    [ConnectionKey("Default"), Module("Meeting"), TableName("[dbo].[AgendaItems]")]
    [DisplayName("Agenda Items"), InstanceName("Agenda Item")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class AgendaItemsRow : LoggingRow<AgendaItemsRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns the value on insert; IdProperty makes it the key
        /// that IIdRow reports.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// The jMeeting alias joins the parent meeting; because it is a left join, the item is
        /// still listed when the meeting id is null or matches no meeting.
        /// </summary>
        [DisplayName("Meeting"), ForeignKey("[dbo].[Meetings]", "Id"), LeftJoin("jMeeting")]
        public Int64? MeetingId
        {
            get { return fields.MeetingId[this]; }
            set { fields.MeetingId[this] = value; }
        }

        [DisplayName("Sequence No")]
        public Int32? SequenceNo
        {
            get { return fields.SequenceNo[this]; }
            set { fields.SequenceNo[this] = value; }
        }

        /// <summary>
        /// NotNull turns a missing title into a save-time validation error, and Size(200) caps it
        /// at 200 characters.
        /// </summary>
        [DisplayName("Title"), Size(200), NotNull, QuickSearch, NameProperty]
        public String Title
        {
            get { return fields.Title[this]; }
            set { fields.Title[this] = value; }
        }

        [DisplayName("Description"), Size(2000)]
        public String Description
        {
            get { return fields.Description[this]; }
            set { fields.Description[this] = value; }
        }

        [DisplayName("Item Type"), ForeignKey("[dbo].[AgendaItemTypes]", "Id"), LeftJoin("jItemType")]
        public Int64? ItemTypeId
        {
            get { return fields.ItemTypeId[this]; }
            set { fields.ItemTypeId[this] = value; }
        }

        /// <summary>
        /// A view-only value from the jItemType join; it is null when ItemTypeId is null or has no
        /// matching type.
        /// </summary>
        [DisplayName("Item Type"), Expression("jItemType.[Name]")]
        public String ItemTypeName
        {
            get { return fields.ItemTypeName[this]; }
            set { fields.ItemTypeName[this] = value; }
        }

        /// <summary>
        /// Points at [dbo].[Users].UserId through the jRequestedBy alias, and RequestedByFullName
        /// reads DisplayName from that same alias.
        /// </summary>
        [DisplayName("Requested By"), ForeignKey("[dbo].[Users]", "UserId"), LeftJoin("jRequestedBy")]
        public Int32? RequestedBy
        {
            get { return fields.RequestedBy[this]; }
            set { fields.RequestedBy[this] = value; }
        }

        [DisplayName("Requested By"), Expression("jRequestedBy.[DisplayName]")]
        public String RequestedByFullName
        {
            get { return fields.RequestedByFullName[this]; }
            set { fields.RequestedByFullName[this] = value; }
        }

        public AgendaItemsRow()
            : base()
        {
        }

        /// <summary>
        /// Binds the row to the given fields object instead of the shared default one.
        /// </summary>
        public AgendaItemsRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Each field pairs with the property of the same name and type, so renaming or retyping
        /// one means changing both.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public Int64Field MeetingId;
            public Int32Field SequenceNo;
            public StringField Title;
            public StringField Description;
            public Int64Field ItemTypeId;
            public StringField ItemTypeName;
            public Int32Field RequestedBy;
            public StringField RequestedByFullName;
        }
    }
}
