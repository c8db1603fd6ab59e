/*
 * Maps the Roles table of the Default connection to a Serenity row with an identity key and a
 * required role name, and both reading and changing it need the Security permission key. Each
 * property keeps its value in the row through the RowFields entry of the same name.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Roles of users, edited with RoleForm and listed with RoleColumns.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Roles]")]
    [DisplayName("Roles"), InstanceName("Role")]
    [ReadPermission("Administration:Security")]
    [ModifyPermission("Administration:Security")]
    public sealed class RoleRow : Row<RoleRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Role Id"), Identity, IdProperty]
        public Int32? RoleId
        {
            get { return fields.RoleId[this]; }
            set { fields.RoleId[this] = value; }
        }

        /// <summary>
        /// NotNull makes the save handler's required check turn away a missing name, Size(100)
        /// declares its length, and QuickSearch lets list requests match on it.
        /// </summary>
        [DisplayName("Role Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String RoleName
        {
            get { return fields.RoleName[this]; }
            set { fields.RoleName[this] = value; }
        }

        public RoleRow()
            : base()
        {
        }

        public RoleRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int32Field RoleId;
            public StringField RoleName;
        }
    }
}
