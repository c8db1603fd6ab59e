/*
 * Maps the Regions table to a Serenity row with an identity key and a required name of up to 100
 * characters. It derives from Row with RowFieldsBase, unlike Cities, Countries and Currencies,
 * which use LoggingRow.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Regions, edited with RegionsForm; territories belong to one.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Regions]")]
    [DisplayName("Regions"), InstanceName("Region")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class RegionsRow : Row<RegionsRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// QuickSearch and NameProperty make the name searchable in the grid and the text shown for
        /// a region elsewhere.
        /// </summary>
        [DisplayName("Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        public RegionsRow()
            : base()
        {
        }

        public RegionsRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Name;
        }
    }
}
