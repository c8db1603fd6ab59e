/*
 * Maps the Locations table to a LoggingRow whose three foreign keys each open a left join,
 * jCountry, jState and jCity, and the matching name fields are read from those joins. The name
 * fields come back with each location, while the keys, address and coordinates are the location's
 * own columns. Address, latitude and longitude are kept as plain text.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Entities
{
    /// <summary>
    /// Places (of meetings): a name, the country, state and city whose names the grid shows, the
    /// address and the coordinates; a delete only marks the record.
    /// </summary>
    [ConnectionKey("Default"), Module("Masters"), TableName("[dbo].[Locations]")]
    [DisplayName("Locations"), InstanceName("Location")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class LocationsRow : LoggingRow<LocationsRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        /// <summary>
        /// A left join, so a location with no country, or with a country id that matches no row,
        /// still lists, with CountryName null.
        /// </summary>
        [DisplayName("Country"), ForeignKey("[dbo].[Countries]", "Id"), LeftJoin("jCountry")]
        public Int64? CountryId
        {
            get { return fields.CountryId[this]; }
            set { fields.CountryId[this] = value; }
        }

        /// <summary>
        /// Read from the joined Countries row; for example, CountryId 5 yields the Name of
        /// Countries row 5.
        /// </summary>
        [DisplayName("Country"), Expression("jCountry.[Name]")]
        public String CountryName
        {
            get { return fields.CountryName[this]; }
            set { fields.CountryName[this] = value; }
        }

        /// <summary>
        /// Joined as jState in the same way as the country, so it can be left empty on its own.
        /// </summary>
        [DisplayName("State"), ForeignKey("[dbo].[States]", "Id"), LeftJoin("jState")]
        public Int64? StateId
        {
            get { return fields.StateId[this]; }
            set { fields.StateId[this] = value; }
        }

        /// <summary>
        /// Null when StateId is null or finds no States row.
        /// </summary>
        [DisplayName("State"), Expression("jState.[Name]")]
        public String StateName
        {
            get { return fields.StateName[this]; }
            set { fields.StateName[this] = value; }
        }

        /// <summary>
        /// The jCity join; the aliases must stay distinct so each Name expression reads from its
        /// own table.
        /// </summary>
        [DisplayName("City"), ForeignKey("[dbo].[Cities]", "Id"), LeftJoin("jCity")]
        public Int64? CityId
        {
            get { return fields.CityId[this]; }
            set { fields.CityId[this] = value; }
        }

        [DisplayName("City"), Expression("jCity.[Name]")]
        public String CityName
        {
            get { return fields.CityName[this]; }
            set { fields.CityName[this] = value; }
        }

        [DisplayName("Address"), Size(500)]
        public String Address
        {
            get { return fields.Address[this]; }
            set { fields.Address[this] = value; }
        }

        /// <summary>
        /// Kept as text of up to 30 characters, for example '12.9716'.
        /// </summary>
        [DisplayName("Latitude"), Size(30)]
        public String Latitude
        {
            get { return fields.Latitude[this]; }
            set { fields.Latitude[this] = value; }
        }

        [DisplayName("Longitude"), Size(30)]
        public String Longitude
        {
            get { return fields.Longitude[this]; }
            set { fields.Longitude[this] = value; }
        }

        public LocationsRow()
            : base()
        {
        }

        public LocationsRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Inherits LoggingRowFields, so the base's fields join these eleven.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField Name;
            public Int64Field CountryId;
            public StringField CountryName;
            public Int64Field StateId;
            public StringField StateName;
            public Int64Field CityId;
            public StringField CityName;
            public StringField Address;
            public StringField Latitude;
            public StringField Longitude;
        }
    }
}
