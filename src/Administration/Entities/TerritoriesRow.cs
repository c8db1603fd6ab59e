/*
 * Maps the Territories table to a Serenity row with an identity key, a required description that
 * acts as the row's name and quick-search text, and an optional region link. RegionId points at
 * Regions.Id through the left join jRegion, so a territory with a null region still appears in
 * lists.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Territories of a region, edited with TerritoriesForm.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Territories]")]
    [DisplayName("Territories"), InstanceName("Territory")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class TerritoriesRow : Row<TerritoriesRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Territory Description"), Size(100), NotNull, QuickSearch, NameProperty]
        public String TerritoryDescription
        {
            get { return fields.TerritoryDescription[this]; }
            set { fields.TerritoryDescription[this] = value; }
        }

        /// <summary>
        /// A null RegionId leaves the territory without a region, and any jRegion columns then come
        /// back null.
        /// </summary>
        [DisplayName("Region"), ForeignKey("[dbo].[Regions]", "Id"), LeftJoin("jRegion")]
        public Int64? RegionId
        {
            get { return fields.RegionId[this]; }
            set { fields.RegionId[this] = value; }
        }

        public TerritoriesRow()
            : base()
        {
        }

        public TerritoriesRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Serenity matches these field objects to the properties above by name, so renaming one
        /// side alone breaks the mapping.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField TerritoryDescription;
            public Int64Field RegionId;
        }
    }
}
