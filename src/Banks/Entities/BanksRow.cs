/*
 * Maps the Banks table to a Serenity row. Each property reads and writes its value through the
 * matching field object in RowFields, so a property, its field and its column go by one name.
 * Inheriting LoggingRow adds the audit and IsActive columns. The IIdRow and INameRow interfaces
 * let Serenity find the key and the display text through the IdProperty and NameProperty
 * attributes.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Banks.Entities
{
    /// <summary>
    /// Bank accounts, edited with BanksForm: the bank, account name and number, branch and the path
    /// of the signature picture; a delete only marks the record, so Undelete can restore it.
    /// </summary>
    [ConnectionKey("Default"), Module("Banks"), TableName("[dbo].[Banks]")]
    [DisplayName("Banks"), InstanceName("Bank")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class BanksRow : LoggingRow<BanksRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns the value on insert, so a create request leaves it
        /// null and the save response carries the new id.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// NotNull makes a save without a bank name fail validation, QuickSearch includes the field
        /// in the grid's quick search, and NameProperty makes it the text shown for the record.
        /// </summary>
        [DisplayName("Bank Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String BankName
        {
            get { return fields.BankName[this]; }
            set { fields.BankName[this] = value; }
        }

        [DisplayName("Account Name"), Size(100)]
        public String AcName
        {
            get { return fields.AcName[this]; }
            set { fields.AcName[this] = value; }
        }

        [DisplayName("Account Number"), Size(50)]
        public String AcNumber
        {
            get { return fields.AcNumber[this]; }
            set { fields.AcNumber[this] = value; }
        }

        [DisplayName("Branch"), Size(100)]
        public String Branch
        {
            get { return fields.Branch[this]; }
            set { fields.Branch[this] = value; }
        }

        [DisplayName("Signature Picture"), Size(500)]
        public String SignaturePicture
        {
            get { return fields.SignaturePicture[this]; }
            set { fields.SignaturePicture[this] = value; }
        }

        public BanksRow()
            : base()
        {
        }

        public BanksRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField BankName;
            public StringField AcName;
            public StringField AcNumber;
            public StringField Branch;
            public StringField SignaturePicture;
        }
    }
}
