/*
 * Maps the AgendaItemTypes table to a Serenity row of just an identity Id and a required Name,
 * each property a thin wrapper over its field in RowFields.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Entities
{
    /// <summary>
    /// Kinds of agenda item; an agenda item shows its type name.
    /// </summary>
    [ConnectionKey("Default"), Module("Masters"), TableName("[dbo].[AgendaItemTypes]")]
    [DisplayName("Agenda Item Types"), InstanceName("Agenda Item Type")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class AgendaItemTypesRow : Row<AgendaItemTypesRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Null for a row not yet inserted; the database fills it in.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// At most 100 characters; QuickSearch lets list requests filter on it.
        /// </summary>
        [DisplayName("Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        public AgendaItemTypesRow()
            : base()
        {
        }

        public AgendaItemTypesRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Holds one field object per property, matched to it by name.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Name;
        }
    }
}
