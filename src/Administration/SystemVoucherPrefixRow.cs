/*
 * Maps the SystemVoucherPrefix table to a Serenity entity row, with each property reading and
 * writing its value through the matching field in the nested RowFields set. The row carries an
 * identity Id, six columns marked as primary key that together form a composite key, and a
 * starting serial number. Reads and all modifications are gated by one shared permission key.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration
{
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[SystemVoucherPrefix]")]
    [DisplayName("System Voucher Prefix"), InstanceName("System Voucher Prefix")]
    [ReadPermission("Administration:SystemVoucherPre"), ModifyPermission("Administration:SystemVoucherPre")]
    public sealed class SystemVoucherPrefixRow : LoggingRow<SystemVoucherPrefixRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity marks Id as generated by the database on insert, and IdProperty makes it the id
        /// that IIdRow and id-based requests use, separate from the composite primary key below.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public long? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// NameProperty makes VTypeCode the display text for INameRow, and QuickSearch includes it
        /// in list quick-search filtering.
        /// </summary>
        [DisplayName("V Type Code"), Size(10), PrimaryKey, QuickSearch, NameProperty]
        public string VTypeCode
        {
            get { return fields.VTypeCode[this]; }
            set { fields.VTypeCode[this] = value; }
        }

        [DisplayName("Voucher Series"), Size(10), PrimaryKey]
        public string VoucherSeries
        {
            get { return fields.VoucherSeries[this]; }
            set { fields.VoucherSeries[this] = value; }
        }

        [DisplayName("V Type"), Size(5), PrimaryKey]
        public string VType
        {
            get { return fields.VType[this]; }
            set { fields.VType[this] = value; }
        }

        /// <summary>
        /// Column names the database column explicitly, and here it equals the property name.
        /// </summary>
        [DisplayName("Date From"), Column("DateFrom"), PrimaryKey]
        public DateTime? DateFrom
        {
            get { return fields.DateFrom[this]; }
            set { fields.DateFrom[this] = value; }
        }

        [DisplayName("Date To"), Column("DateTo"), PrimaryKey]
        public DateTime? DateTo
        {
            get { return fields.DateTo[this]; }
            set { fields.DateTo[this] = value; }
        }

        [DisplayName("V Prefix"), Size(5), PrimaryKey]
        public string VPrefix
        {
            get { return fields.VPrefix[this]; }
            set { fields.VPrefix[this] = value; }
        }

        [DisplayName("Start Srl No")]
        public int? StartSrlNo
        {
            get { return fields.StartSrlNo[this]; }
            set { fields.StartSrlNo[this] = value; }
        }
 
        public SystemVoucherPrefixRow()
            : base()
        {
        }

        public SystemVoucherPrefixRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : LoggingRowFields{
            public Int64Field Id;
            public StringField VTypeCode;
            public StringField VoucherSeries;
            public StringField VType;
            public DateTimeField DateFrom;
            public DateTimeField DateTo;
            public StringField VPrefix;
            public Int32Field StartSrlNo;
        }
    }
}
