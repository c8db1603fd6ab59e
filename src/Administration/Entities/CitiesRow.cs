using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Cities. Warehouses and locations pick one by Id, and the locations grid shows its name; a
    /// delete only marks the record, so Undelete can restore it.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Cities]")]
    [DisplayName("Cities"), InstanceName("City")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class CitiesRow : LoggingRow<CitiesRow.RowFields>, IIdRow, INameRow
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

        public CitiesRow()
            : base()
        {
        }

        public CitiesRow(RowFields fields)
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
