/*
 * Maps the Shippers table to a Serenity row: an Int64 identity key, a required company name that
 * serves as the display name and quick-search field, and an optional phone. Read and write rights
 * both depend on the General permission key. Each property stores its value in the row through the
 * field object of the same name in RowFields.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Shippers, edited with ShippersForm.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Shippers]")]
    [DisplayName("Shippers"), InstanceName("Shipper")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class ShippersRow : Row<ShippersRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Company Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String CompanyName
        {
            get { return fields.CompanyName[this]; }
            set { fields.CompanyName[this] = value; }
        }

        /// <summary>
        /// Phone has no NotNull, so a row without one passes the required checks and is saved with
        /// a null phone.
        /// </summary>
        [DisplayName("Phone"), Size(30)]
        public String Phone
        {
            get { return fields.Phone[this]; }
            set { fields.Phone[this] = value; }
        }

        public ShippersRow()
            : base()
        {
        }

        public ShippersRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField CompanyName;
            public StringField Phone;
        }
    }
}
