/*
 * Maps the chart of accounts ([dbo].[Accounts]) for Serenity's list and edit services and
 * publishes it as the "Accounts.Accounts" lookup that AccountsEditorAttribute reads. Each account
 * carries a head code and name, a parent head and a level, flags for its kind, optional customer,
 * supplier, employee, expense type and bank ids, and opening and current balances. Reads and
 * changes both need Administration:General, while the lookup script sets its own permission "*".
 * HeadCodeName is the only value computed in SQL; every other property maps a column of the same
 * name.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Accounts.Entities
{
    /// <summary>
    /// The chart of accounts. Other rows join it by Id (jAcLedCode, jCreditAc, jChargeCode, ...)
    /// and read the head columns below through their Expression attributes, so the property names
    /// here are the column names those expressions use.
    /// </summary>
    [ConnectionKey("Default"), Module("Accounts"), TableName("[dbo].[Accounts]")]
    [DisplayName("Accounts"), InstanceName("Account")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    [LookupScript("Accounts.Accounts", Permission = "*")]
    public sealed class AccountsRow : LoggingRow<AccountsRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity key assigned by the database; this is the value that voucher and transaction
        /// rows store in Coa and join on.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Head Code")]
        public Int64? HeadCode
        {
            get { return fields.HeadCode[this]; }
            set { fields.HeadCode[this] = value; }
        }

        /// <summary>
        /// HeadName is capped at 200 characters, is matched by quick search, and is sent with every
        /// lookup item along with ParentHead and PHeadName.
        /// </summary>
        [DisplayName("Head Name"), Size(200), QuickSearch, LookupInclude]
        public String HeadName
        {
            get { return fields.HeadName[this]; }
            set { fields.HeadName[this] = value; }
        }

        /// <summary>
        /// Code and name together, the text every accounts dropdown shows.
        /// </summary>
        [DisplayName("Account"), Expression("CONCAT(T0.[HeadCode], ' - ', T0.[HeadName])"), NameProperty]
        public String HeadCodeName
        {
            // The getter only returns what the query computed, because the value is not a stored
            // column. For example, HeadCode 1010 and HeadName "Cash" give "1010 - Cash". SQL
            // Server's CONCAT treats a null part as empty, so a null HeadName gives "1010 - ".
            get { return fields.HeadCodeName[this]; }
            set { fields.HeadCodeName[this] = value; }
        }

        /// <summary>
        /// ParentHead holds an account id, but this row declares no join for it. PHeadName is
        /// therefore a stored column of its own and is not read from the parent account.
        /// </summary>
        [DisplayName("Parent Head"), LookupInclude]
        public Int64? ParentHead
        {
            get { return fields.ParentHead[this]; }
            set { fields.ParentHead[this] = value; }
        }

        [DisplayName("P Head Name"), Size(200), LookupInclude]
        public String PHeadName
        {
            get { return fields.PHeadName[this]; }
            set { fields.PHeadName[this] = value; }
        }

        /// <summary>
        /// HeadLevel is a plain nullable Int32; no range is enforced on it here.
        /// </summary>
        [DisplayName("Head Level")]
        public Int32? HeadLevel
        {
            get { return fields.HeadLevel[this]; }
            set { fields.HeadLevel[this] = value; }
        }

        [DisplayName("Head Type"), Size(50)]
        public String HeadType
        {
            get { return fields.HeadType[this]; }
            set { fields.HeadType[this] = value; }
        }

        /// <summary>
        /// All four kind flags are nullable, so each can be unset as well as true or false.
        /// </summary>
        [DisplayName("Is Transaction")]
        public Boolean? IsTransaction
        {
            get { return fields.IsTransaction[this]; }
            set { fields.IsTransaction[this] = value; }
        }

        [DisplayName("Is GL")]
        public Boolean? IsGL
        {
            get { return fields.IsGL[this]; }
            set { fields.IsGL[this] = value; }
        }

        [DisplayName("Is Budget")]
        public Boolean? IsBudget
        {
            get { return fields.IsBudget[this]; }
            set { fields.IsBudget[this] = value; }
        }

        [DisplayName("Is Depreciation")]
        public Boolean? IsDepreciation
        {
            get { return fields.IsDepreciation[this]; }
            set { fields.IsDepreciation[this] = value; }
        }

        /// <summary>
        /// The customer, supplier, employee, expense type and bank ids are plain Int64 columns with
        /// no ForeignKey attribute, so nothing on this row checks that the record they name exists.
        /// </summary>
        [DisplayName("Customer Id")]
        public Int64? CustomerId
        {
            get { return fields.CustomerId[this]; }
            set { fields.CustomerId[this] = value; }
        }

        [DisplayName("Supplier Id")]
        public Int64? SupplierId
        {
            get { return fields.SupplierId[this]; }
            set { fields.SupplierId[this] = value; }
        }

        /// <summary>
        /// The depreciation rate is stored exactly as given, as a Double with no range check.
        /// </summary>
        [DisplayName("Depreciation Rate")]
        public Double? DepreciationRate
        {
            get { return fields.DepreciationRate[this]; }
            set { fields.DepreciationRate[this] = value; }
        }

        [DisplayName("Employee Id")]
        public Int64? EmployeeId
        {
            get { return fields.EmployeeId[this]; }
            set { fields.EmployeeId[this] = value; }
        }

        [DisplayName("Expense Type Id")]
        public Int64? ExpenseTypeId
        {
            get { return fields.ExpenseTypeId[this]; }
            set { fields.ExpenseTypeId[this] = value; }
        }

        [DisplayName("Bank Id")]
        public Int64? BankId
        {
            get { return fields.BankId[this]; }
            set { fields.BankId[this] = value; }
        }

        /// <summary>
        /// Opening and current balance are the figures the accounts grid shows.
        /// </summary>
        [DisplayName("Opening Balance")]
        public Double? OpeningBalance
        {
            get { return fields.OpeningBalance[this]; }
            set { fields.OpeningBalance[this] = value; }
        }

        /// <summary>
        /// Balance is a stored column; nothing in this row recomputes it from the opening balance
        /// or from vouchers, and both balances are binary floating-point Doubles.
        /// </summary>
        [DisplayName("Balance")]
        public Double? Balance
        {
            get { return fields.Balance[this]; }
            set { fields.Balance[this] = value; }
        }

        public AccountsRow()
            : base()
        {
        }

        public AccountsRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Deriving from LoggingRowFields brings in whatever fields that base declares besides
        /// these; each name here must still match its property.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public Int64Field HeadCode;
            public StringField HeadName;
            public StringField HeadCodeName;
            public Int64Field ParentHead;
            public StringField PHeadName;
            public Int32Field HeadLevel;
            public StringField HeadType;
            public BooleanField IsTransaction;
            public BooleanField IsGL;
            public BooleanField IsBudget;
            public BooleanField IsDepreciation;
            public Int64Field CustomerId;
            public Int64Field SupplierId;
            public DoubleField DepreciationRate;
            public Int64Field EmployeeId;
            public Int64Field ExpenseTypeId;
            public Int64Field BankId;
            public DoubleField OpeningBalance;
            public DoubleField Balance;
        }
    }
}
