/*
 * Maps the NavigationList table to a Serenity row that forms a tree, since ParentId is a foreign
 * key back into the same table under the alias jParent. A left join is used, so entries with a
 * null ParentId, the roots, still come back from queries. Besides the required title, each entry
 * carries optional Url, Permission and Icon strings and a nullable Sort number.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration
{
    /// <summary>
    /// Menu entries, edited with NavigationListForm: a title and link, the permission that shows
    /// it, an icon, the parent entry and the order among its siblings.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[NavigationList]")]
    [DisplayName("Navigation List"), InstanceName("Navigation Item")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class NavigationListRow : Row<NavigationListRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Title"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Title
        {
            get { return fields.Title[this]; }
            set { fields.Title[this] = value; }
        }

        [DisplayName("Url"), Size(500)]
        public String Url
        {
            get { return fields.Url[this]; }
            set { fields.Url[this] = value; }
        }

        /// <summary>
        /// The permission is stored as plain text; the row does not check it against any list of
        /// keys.
        /// </summary>
        [DisplayName("Permission"), Size(100)]
        public String Permission
        {
            get { return fields.Permission[this]; }
            set { fields.Permission[this] = value; }
        }

        [DisplayName("Icon"), Size(100)]
        public String Icon
        {
            get { return fields.Icon[this]; }
            set { fields.Icon[this] = value; }
        }

        /// <summary>
        /// Refers to the Id of another NavigationList row; jParent lets a query read the parent's
        /// columns next to the child's.
        /// </summary>
        [DisplayName("Parent"), ForeignKey("[dbo].[NavigationList]", "Id"), LeftJoin("jParent")]
        public Int64? ParentId
        {
            get { return fields.ParentId[this]; }
            set { fields.ParentId[this] = value; }
        }

        /// <summary>
        /// Nullable, and the row does not order by it itself, so callers that want sibling order
        /// must sort on this value.
        /// </summary>
        [DisplayName("Sort")]
        public Int32? Sort
        {
            get { return fields.Sort[this]; }
            set { fields.Sort[this] = value; }
        }

        public NavigationListRow()
            : base()
        {
        }

        public NavigationListRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Title;
            public StringField Url;
            public StringField Permission;
            public StringField Icon;
            public Int64Field ParentId;
            public Int32Field Sort;
        }
    }
}
