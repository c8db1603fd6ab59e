/*
 * Gives derived rows the seven audit and status columns as typed properties backed by fields that
 * LoggingRowFields declares. A table then needs only those columns, and its row only needs to
 * derive from these two classes. The explicit interface members hand Serenity the field objects
 * themselves. Serenity's save and delete behaviours use these to stamp the acting user and time
 * and to mark records rather than remove them.
 */
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex
{
    /// <summary>
    /// Base of the rows whose tables carry the audit columns: who inserted, updated and deleted a
    /// record and when, and IsActive (1 active, -1 deleted; a delete only marks the record).
    /// </summary>
    public abstract class LoggingRow<TFields> : Row<TFields>, IInsertLogRow, IUpdateLogRow, IDeleteLogRow, IIsActiveDeletedRow
        where TFields : LoggingRowFields
    {
        protected LoggingRow() : base() { }

        protected LoggingRow(TFields fields) : base(fields) { }

        /// <summary>
        /// The constraint on TFields guarantees these fields exist, so each property reads and
        /// writes straight through the fields object without a cast.
        /// </summary>
        [DisplayName("Insert User Id")]
        public Int32? InsertUserId { get => fields.InsertUserId[this]; set => fields.InsertUserId[this] = value; }

        [DisplayName("Insert Date")]
        public DateTime? InsertDate { get => fields.InsertDate[this]; set => fields.InsertDate[this] = value; }

        [DisplayName("Update User Id")]
        public Int32? UpdateUserId { get => fields.UpdateUserId[this]; set => fields.UpdateUserId[this] = value; }

        [DisplayName("Update Date")]
        public DateTime? UpdateDate { get => fields.UpdateDate[this]; set => fields.UpdateDate[this] = value; }

        [DisplayName("Delete User Id")]
        public Int32? DeleteUserId { get => fields.DeleteUserId[this]; set => fields.DeleteUserId[this] = value; }

        [DisplayName("Delete Date")]
        public DateTime? DeleteDate { get => fields.DeleteDate[this]; set => fields.DeleteDate[this] = value; }

        [DisplayName("Is Active"), LookupInclude]
        public Int32? IsActive { get => fields.IsActive[this]; set => fields.IsActive[this] = value; }

        /// <summary>
        /// Explicit implementations keep these accessors off the row's public surface. They return
        /// field objects rather than values, so handlers can set the field on any row instance.
        /// </summary>
        Int32Field IInsertLogRow.InsertUserIdField => fields.InsertUserId;
        DateTimeField IInsertLogRow.InsertDateField => fields.InsertDate;
        Int32Field IUpdateLogRow.UpdateUserIdField => fields.UpdateUserId;
        DateTimeField IUpdateLogRow.UpdateDateField => fields.UpdateDate;
        Int32Field IDeleteLogRow.DeleteUserIdField => fields.DeleteUserId;
        DateTimeField IDeleteLogRow.DeleteDateField => fields.DeleteDate;
        Int32Field IIsActiveDeletedRow.IsActiveField => fields.IsActive;
    }

    /// <summary>
    /// Derived field classes add their own columns after these, and the table name and prefix
    /// constructors simply pass through to RowFieldsBase.
    /// </summary>
    public class LoggingRowFields : RowFieldsBase
    {
        public LoggingRowFields() : base() { }

        public LoggingRowFields(string tableName) : base(tableName) { }

        public LoggingRowFields(string tableName, string fieldPrefix) : base(tableName, fieldPrefix) { }

        public Int32Field InsertUserId;
        public DateTimeField InsertDate;
        public Int32Field UpdateUserId;
        public DateTimeField UpdateDate;
        public Int32Field DeleteUserId;
        public DateTimeField DeleteDate;
        public Int32Field IsActive;
    }
}
