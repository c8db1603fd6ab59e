/*
 * Maps the Countries table to a Serenity row with an identity key and a required name. Its
 * RowFields extends LoggingRowFields, so whatever that base declares is part of every country row
 * too.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Countries, edited with CountriesForm. States, warehouses and locations pick one by Id; a
    /// delete only marks the record.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Countries]")]
    [DisplayName("Countries"), InstanceName("Country")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class CountriesRow : LoggingRow<CountriesRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Required and at most 100 characters. QuickSearch makes the grid's search box match it,
        /// and NameProperty makes it the text shown wherever a country is picked.
        /// </summary>
        [DisplayName("Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        public CountriesRow()
            : base()
        {
        }

        public CountriesRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField Name;
        }
    }
}
