/*
 * Maps the Warehouses table to a Serenity row: an identity key, a required name, three optional
 * links to Countries, States and Cities, and free-text phone, address and description. Each link
 * is a left join under its own alias (jCountry, jState, jCity), so a warehouse missing any of them
 * still appears in lists, with nulls for that join's columns.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Warehouses, edited with WarehousesForm: a name, where it is and how to reach it.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Warehouses]")]
    [DisplayName("Warehouses"), InstanceName("Warehouse")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class WarehousesRow : Row<WarehousesRow.RowFields>, IIdRow, INameRow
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
        /// ForeignKey names the target table and column; LeftJoin gives the alias under which that
        /// table's columns can be joined in.
        /// </summary>
        [DisplayName("Country"), ForeignKey("[dbo].[Countries]", "Id"), LeftJoin("jCountry")]
        public Int64? CountryId
        {
            get { return fields.CountryId[this]; }
            set { fields.CountryId[this] = value; }
        }

        /// <summary>
        /// Each location key is set on its own; the row ties none of the three to another.
        /// </summary>
        [DisplayName("State"), ForeignKey("[dbo].[States]", "Id"), LeftJoin("jState")]
        public Int64? StateId
        {
            get { return fields.StateId[this]; }
            set { fields.StateId[this] = value; }
        }

        [DisplayName("City"), ForeignKey("[dbo].[Cities]", "Id"), LeftJoin("jCity")]
        public Int64? CityId
        {
            get { return fields.CityId[this]; }
            set { fields.CityId[this] = value; }
        }

        [DisplayName("Phone"), Size(30)]
        public String Phone
        {
            get { return fields.Phone[this]; }
            set { fields.Phone[this] = value; }
        }

        /// <summary>
        /// Address and Description have the largest sizes here, 500 and 1000, and neither is
        /// NotNull.
        /// </summary>
        [DisplayName("Address"), Size(500)]
        public String Address
        {
            get { return fields.Address[this]; }
            set { fields.Address[this] = value; }
        }

        [DisplayName("Description"), Size(1000)]
        public String Description
        {
            get { return fields.Description[this]; }
            set { fields.Description[this] = value; }
        }

        /// <summary>
        /// The parameterless constructor binds the row to the shared default field set, the one
        /// reached as WarehousesRow.Fields.
        /// </summary>
        public WarehousesRow()
            : base()
        {
        }

        public WarehousesRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Name;
            public Int64Field CountryId;
            public Int64Field StateId;
            public Int64Field CityId;
            public StringField Phone;
            public StringField Address;
            public StringField Description;
        }
    }
}
