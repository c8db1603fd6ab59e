/*
 * Maps the States table to a Serenity row holding a name, an optional short code and a link to a
 * country. CountryId is declared as a foreign key to Countries.Id under the join alias jCountry,
 * so queries on this row can reach country columns through that alias. Because it is a left join,
 * states whose CountryId is null or has no match still come back.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// States of a country, edited with StatesForm.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[States]")]
    [DisplayName("States"), InstanceName("State")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class StatesRow : Row<StatesRow.RowFields>, IIdRow, INameRow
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
        /// Only a size is set here; without NotNull, a state may be saved with no code.
        /// </summary>
        [DisplayName("State Code"), Size(10)]
        public String StateCode
        {
            get { return fields.StateCode[this]; }
            set { fields.StateCode[this] = value; }
        }

        [DisplayName("Country"), ForeignKey("[dbo].[Countries]", "Id"), LeftJoin("jCountry")]
        public Int64? CountryId
        {
            get { return fields.CountryId[this]; }
            set { fields.CountryId[this] = value; }
        }

        public StatesRow()
            : base()
        {
        }

        /// <summary>
        /// Builds a row over the given field set instead of the shared default one.
        /// </summary>
        public StatesRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Name;
            public StringField StateCode;
            public Int64Field CountryId;
        }
    }
}
