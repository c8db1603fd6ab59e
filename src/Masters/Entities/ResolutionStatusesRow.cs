/*
 * Maps the ResolutionStatuses table to a LoggingRow with an identity Id and a required Name;
 * reading or changing a status needs the Administration:General permission.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Entities
{
    /// <summary>
    /// States of a meeting resolution; a delete only marks the record, so Undelete can restore it.
    /// </summary>
    [ConnectionKey("Default"), Module("Masters"), TableName("[dbo].[ResolutionStatuses]")]
    [DisplayName("Resolution Statuses"), InstanceName("Resolution Status")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class ResolutionStatusesRow : LoggingRow<ResolutionStatusesRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Assigned by the database on insert and null before that.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Required and capped at 100 characters; QuickSearch lets list requests filter statuses by
        /// it.
        /// </summary>
        [DisplayName("Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        public ResolutionStatusesRow()
            : base()
        {
        }

        public ResolutionStatusesRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Field objects for the two properties, named to match them, on top of the
        /// LoggingRowFields base.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField Name;
        }
    }
}
