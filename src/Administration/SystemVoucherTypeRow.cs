/*
 * Maps the SystemVoucherType table to a Serenity entity row whose properties read and write values
 * through the nested RowFields set. It carries a database-generated Id, six columns flagged as
 * primary key that form a composite key, and descriptive values such as the numbering method.
 * Read, insert, update and delete each require their own permission key, and the row is published
 * as a client lookup. The list, retrieve, save and delete handlers in this module all operate on
 * this row.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration
{
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[SystemVoucherType]")]
    [DisplayName("System Voucher Type"), InstanceName("System Voucher Type")]
    [ReadPermission("Administration:SystemVoucherType:View")]
    [InsertPermission("Administration:SystemVoucherType:Create")]
    [UpdatePermission("Administration:SystemVoucherType:Update")]
    [DeletePermission("Administration:SystemVoucherType:Delete")]
    [LookupScript("Administration.SystemVoucherType", Permission = "Administration:SystemVoucherType:View")]
    public sealed class SystemVoucherTypeRow : LoggingRow<SystemVoucherTypeRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity marks Id as assigned by the database on insert, and IdProperty makes it the id
        /// that retrieve, update and delete requests address.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public long? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("V Type Code"), Size(10), PrimaryKey]
        public string VTypeCode
        {
            get { return fields.VTypeCode[this]; }
            set { fields.VTypeCode[this] = value; }
        }

        /// <summary>
        /// VType is the NameProperty, so it is the text shown through INameRow and the lookup, and
        /// QuickSearch makes list quick search match against it.
        /// </summary>
        [DisplayName("V Type"), Size(5), PrimaryKey, QuickSearch, NameProperty]
        public string VType
        {
            get { return fields.VType[this]; }
            set { fields.VType[this] = value; }
        }

        [DisplayName("V Type Description"), Size(50), PrimaryKey]
        public string VTypeDescription
        {
            get { return fields.VTypeDescription[this]; }
            set { fields.VTypeDescription[this] = value; }
        }

        [DisplayName("V Type Short Name"), Size(10), PrimaryKey]
        public string VTypeShortName
        {
            get { return fields.VTypeShortName[this]; }
            set { fields.VTypeShortName[this] = value; }
        }

        [DisplayName("V Category"), Size(15), PrimaryKey]
        public string VCategory
        {
            get { return fields.VCategory[this]; }
            set { fields.VCategory[this] = value; }
        }

        [DisplayName("N Cat"), Size(10), PrimaryKey]
        public string NCat
        {
            get { return fields.NCat[this]; }
            set { fields.NCat[this] = value; }
        }

        [DisplayName("V Type Numbering Method"), Size(15)]
        public string VTypeNumberingMethod
        {
            get { return fields.VTypeNumberingMethod[this]; }
            set { fields.VTypeNumberingMethod[this] = value; }
        }

        /// <summary>
        /// Column maps the property to the SysYN database column, whose casing differs from the
        /// property name.
        /// </summary>
        [DisplayName("Sys Yn"), Size(1), Column("SysYN")]
        public string SysYn
        {
            get { return fields.SysYn[this]; }
            set { fields.SysYn[this] = value; }
        }

        [DisplayName("Stk"), Size(1)]
        public string Stk
        {
            get { return fields.Stk[this]; }
            set { fields.Stk[this] = value; }
        }

        public SystemVoucherTypeRow()
            : base()
        {
        }

        public SystemVoucherTypeRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : LoggingRowFields{
            public Int64Field Id;
            public StringField VTypeCode;
            public StringField VType;
            public StringField VTypeDescription;
            public StringField VTypeShortName;
            public StringField VCategory;
            public StringField NCat;
            public StringField VTypeNumberingMethod;
            public StringField SysYn;
            public StringField Stk;
        }
    }
}
