/*
 * Maps [dbo].[Transactions] for Serenity's generic services under Administration:General, exposing
 * voucher number, type and date, the account, the narration and the debit and credit amounts. Coa
 * is left-joined to [dbo].[Accounts] under the alias jCoa, and CoaHeadName reads that account's
 * HeadName through the join. CashAdjustmentRow maps the same table with the same fields, so a
 * change to the table's columns affects both rows.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Accounts.Entities
{
    /// <summary>
    /// The transactions as BankTransactionsColumns lists them; it reads the transactions table and
    /// has no service of its own.
    /// </summary>
    [ConnectionKey("Default"), Module("Accounts"), TableName("[dbo].[Transactions]")]
    [DisplayName("Bank Transactions"), InstanceName("Bank Transaction")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class BankTransactionsRow : LoggingRow<BankTransactionsRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Voucher No"), Size(50), QuickSearch, NameProperty]
        public String VNo
        {
            get { return fields.VNo[this]; }
            set { fields.VNo[this] = value; }
        }

        [DisplayName("Voucher Type"), Size(10)]
        public String Vtype
        {
            get { return fields.Vtype[this]; }
            set { fields.Vtype[this] = value; }
        }

        [DisplayName("Voucher Date")]
        public DateTime? VDate
        {
            get { return fields.VDate[this]; }
            set { fields.VDate[this] = value; }
        }

        /// <summary>
        /// The left join keeps transactions whose Coa is null or names no existing account; for
        /// those, CoaHeadName comes back null. AccountsEditor makes the form pick the id from the
        /// Accounts.Accounts lookup.
        /// </summary>
        [DisplayName("Account"), ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jCoa"), AccountsEditor]
        public Int64? Coa
        {
            get { return fields.Coa[this]; }
            set { fields.Coa[this] = value; }
        }

        /// <summary>
        /// CoaHeadName is computed from the join rather than being a column of Transactions, so
        /// setting it stores nothing.
        /// </summary>
        [DisplayName("Account Head"), Expression("jCoa.[HeadName]")]
        public String CoaHeadName
        {
            get { return fields.CoaHeadName[this]; }
            set { fields.CoaHeadName[this] = value; }
        }

        [DisplayName("Narration"), Size(500)]
        public String Narration
        {
            get { return fields.Narration[this]; }
            set { fields.Narration[this] = value; }
        }

        /// <summary>
        /// Debit and Credit are separate nullable Doubles; this row requires neither one and does
        /// not check how they are combined.
        /// </summary>
        [DisplayName("Debit")]
        public Double? Debit
        {
            get { return fields.Debit[this]; }
            set { fields.Debit[this] = value; }
        }

        [DisplayName("Credit")]
        public Double? Credit
        {
            get { return fields.Credit[this]; }
            set { fields.Credit[this] = value; }
        }

        /// <summary>
        /// Creates a row over the default field set.
        /// </summary>
        public BankTransactionsRow()
            : base()
        {
        }

        public BankTransactionsRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField VNo;
            public StringField Vtype;
            public DateTimeField VDate;
            public Int64Field Coa;
            public StringField CoaHeadName;
            public StringField Narration;
            public DoubleField Debit;
            public DoubleField Credit;
        }
    }
}
