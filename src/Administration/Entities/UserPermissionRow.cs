/*
 * Maps the UserPermissions table to a Serenity row that ties one permission key to one user, with
 * a Granted flag. UserId is a foreign key to Users.UserId, reached through the left join jUser.
 * The key text is also the row's name and quick-search field. Reading and changing these rows need
 * the Security permission key, not General.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// A permission key granted to (or taken from) one user; UserPermissionUpdateRequest carries a
    /// list of them.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[UserPermissions]")]
    [DisplayName("User Permissions"), InstanceName("User Permission")]
    [ReadPermission("Administration:Security")]
    [ModifyPermission("Administration:Security")]
    public sealed class UserPermissionRow : Row<UserPermissionRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("User Permission Id"), Identity, IdProperty]
        public Int64? UserPermissionId
        {
            get { return fields.UserPermissionId[this]; }
            set { fields.UserPermissionId[this] = value; }
        }

        [DisplayName("User"), ForeignKey("[dbo].[Users]", "UserId"), LeftJoin("jUser")]
        public Int32? UserId
        {
            get { return fields.UserId[this]; }
            set { fields.UserId[this] = value; }
        }

        [DisplayName("Permission Key"), Size(100), NotNull, QuickSearch, NameProperty]
        public String PermissionKey
        {
            get { return fields.PermissionKey[this]; }
            set { fields.PermissionKey[this] = value; }
        }

        /// <summary>
        /// A nullable Boolean, so the column can hold true, false or null; the row sets no rule on
        /// which of the three is stored.
        /// </summary>
        [DisplayName("Granted")]
        public Boolean? Granted
        {
            get { return fields.Granted[this]; }
            set { fields.Granted[this] = value; }
        }

        public UserPermissionRow()
            : base()
        {
        }

        public UserPermissionRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            /// <summary>
            /// Declared as Int64Field to match the Int64? property it backs; the field type and the
            /// property type must agree.
            /// </summary>
            public Int64Field UserPermissionId;
            public Int32Field UserId;
            public StringField PermissionKey;
            public BooleanField Granted;
        }
    }
}
