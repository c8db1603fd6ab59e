/*
 * Maps Master_Host_Pamentmode records, each a named entry tied to one account, onto a Serenity row
 * whose properties read and write through a RowFields instance. Of the properties declared here,
 * only Id, Name and AcLedCode map to columns of this table. Every other one is an expression over
 * the left join jAcLedCode onto [dbo].[Accounts], filled when a query selects it and carrying that
 * account's details. The delete, list, retrieve and save handlers in this namespace all work on
 * this row type, and the lookup script sends the fields marked LookupInclude.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using TellaNex.Common;
using TellaNex.Accounts;

namespace TellaNex.Common
{
    /// <summary>
    /// Rows live in the Master_Host_Pamentmode table on the Default connection; reading and
    /// changing them need the Common:MasterHostPamentmode permission, and the lookup script is
    /// served under the same permission.
    /// </summary>
    [ConnectionKey("Default"), Module("Common"), TableName("[dbo].[Master_Host_Pamentmode]")]
    [DisplayName("Master Host Pamentmode"), InstanceName("Master Host Pamentmode")]
    [ReadPermission("Common:MasterHostPamentmode")]
    [ModifyPermission("Common:MasterHostPamentmode")]
    [LookupScript("Common.MasterHostPamentmode", Permission = "Common:MasterHostPamentmode")]
    public sealed class MasterHostPamentmodeRow : LoggingRow<MasterHostPamentmodeRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns this value on insert. IdProperty makes it the key
        /// that retrieve and delete requests name, and LookupInclude sends it to the client lookup.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, LookupInclude]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Required display text of up to 50 characters. NameProperty makes it the row's label in
        /// lookups and editors, and QuickSearch lets a list request's search text match against it.
        /// </summary>
        [DisplayName("Name"), Size(50), NotNull, QuickSearch, NameProperty, LookupInclude]
        public String Name
        {
            get { return fields.Name[this]; }
            set { fields.Name[this] = value; }
        }

        /// <summary>
        /// The only stored link to the account: it holds an Id from [dbo].[Accounts]. The left join
        /// keeps rows whose code is null or has no matching account, and every jAcLedCode
        /// expression below then reads as null. TextualField shows AcLedCodeHeadName instead of the
        /// raw number.
        /// </summary>
        [DisplayName("Ac Led Code"), LookupInclude, ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jAcLedCode"), 
                TextualField("AcLedCodeHeadName"), AccountsEditor]
        public Int64? AcLedCode
        {
            get { return fields.AcLedCode[this]; }
            set { fields.AcLedCode[this] = value; }
        }


        /// <summary>
        /// Like each property from here down to AcLedCodeBankId, this value comes from the joined
        /// account through its Expression. It is filled only when a query selects it and is not a
        /// column written when this row is saved.
        /// </summary>
        [DisplayName("Ac Led Code Head Code"), Expression("jAcLedCode.[HeadCode]")]
        public Int64? AcLedCodeHeadCode
        {
            get { return fields.AcLedCodeHeadCode[this]; }
            set { fields.AcLedCodeHeadCode[this] = value; }
        }

        [DisplayName("Ac Led Code Head Name"), Expression("jAcLedCode.[HeadName]")]
        public String AcLedCodeHeadName
        {
            get { return fields.AcLedCodeHeadName[this]; }
            set { fields.AcLedCodeHeadName[this] = value; }
        }

        /// <summary>
        /// Parent head and its name are read straight from the Accounts columns, with no further
        /// join to the parent account itself.
        /// </summary>
        [DisplayName("Ac Led Code Parent Head"), Expression("jAcLedCode.[ParentHead]")]
        public Int64? AcLedCodeParentHead
        {
            get { return fields.AcLedCodeParentHead[this]; }
            set { fields.AcLedCodeParentHead[this] = value; }
        }

        [DisplayName("Ac Led Code P Head Name"), Expression("jAcLedCode.[PHeadName]")]
        public String AcLedCodePHeadName
        {
            get { return fields.AcLedCodePHeadName[this]; }
            set { fields.AcLedCodePHeadName[this] = value; }
        }

        /// <summary>
        /// Head level and head type are copied from the account as they are, with no range or value
        /// check applied here.
        /// </summary>
        [DisplayName("Ac Led Code Head Level"), Expression("jAcLedCode.[HeadLevel]")]
        public Int32? AcLedCodeHeadLevel
        {
            get { return fields.AcLedCodeHeadLevel[this]; }
            set { fields.AcLedCodeHeadLevel[this] = value; }
        }

        [DisplayName("Ac Led Code Head Type"), Expression("jAcLedCode.[HeadType]")]
        public String AcLedCodeHeadType
        {
            get { return fields.AcLedCodeHeadType[this]; }
            set { fields.AcLedCodeHeadType[this] = value; }
        }

        /// <summary>
        /// The account's flags arrive as nullable booleans, so a null from an unmatched join stays
        /// distinct from false.
        /// </summary>
        [DisplayName("Ac Led Code Is Transaction"), Expression("jAcLedCode.[IsTransaction]")]
        public Boolean? AcLedCodeIsTransaction
        {
            get { return fields.AcLedCodeIsTransaction[this]; }
            set { fields.AcLedCodeIsTransaction[this] = value; }
        }

        [DisplayName("Ac Led Code Is Gl"), Expression("jAcLedCode.[IsGL]")]
        public Boolean? AcLedCodeIsGl
        {
            get { return fields.AcLedCodeIsGl[this]; }
            set { fields.AcLedCodeIsGl[this] = value; }
        }

        [DisplayName("Ac Led Code Is Budget"), Expression("jAcLedCode.[IsBudget]")]
        public Boolean? AcLedCodeIsBudget
        {
            get { return fields.AcLedCodeIsBudget[this]; }
            set { fields.AcLedCodeIsBudget[this] = value; }
        }

        [DisplayName("Ac Led Code Is Depreciation"), Expression("jAcLedCode.[IsDepreciation]")]
        public Boolean? AcLedCodeIsDepreciation
        {
            get { return fields.AcLedCodeIsDepreciation[this]; }
            set { fields.AcLedCodeIsDepreciation[this] = value; }
        }

        [DisplayName("Ac Led Code Customer Id"), Expression("jAcLedCode.[CustomerId]")]
        public Int64? AcLedCodeCustomerId
        {
            get { return fields.AcLedCodeCustomerId[this]; }
            set { fields.AcLedCodeCustomerId[this] = value; }
        }

        [DisplayName("Ac Led Code Supplier Id"), Expression("jAcLedCode.[SupplierId]")]
        public Int64? AcLedCodeSupplierId
        {
            get { return fields.AcLedCodeSupplierId[this]; }
            set { fields.AcLedCodeSupplierId[this] = value; }
        }

        /// <summary>
        /// Nullable double, so a row without an account yields null here rather than 0.
        /// </summary>
        [DisplayName("Ac Led Code Depreciation Rate"), Expression("jAcLedCode.[DepreciationRate]")]
        public Double? AcLedCodeDepreciationRate
        {
            get { return fields.AcLedCodeDepreciationRate[this]; }
            set { fields.AcLedCodeDepreciationRate[this] = value; }
        }

        /// <summary>
        /// The insert, update and delete dates and user ids from here down to AcLedCodeDeleteUserId
        /// are the account's own audit values. They do not record changes to this row.
        /// </summary>
        [DisplayName("Ac Led Code Insert Date"), Expression("jAcLedCode.[InsertDate]")]
        public DateTime? AcLedCodeInsertDate
        {
            get { return fields.AcLedCodeInsertDate[this]; }
            set { fields.AcLedCodeInsertDate[this] = value; }
        }

        [DisplayName("Ac Led Code Insert User Id"), Expression("jAcLedCode.[InsertUserId]")]
        public Int32? AcLedCodeInsertUserId
        {
            get { return fields.AcLedCodeInsertUserId[this]; }
            set { fields.AcLedCodeInsertUserId[this] = value; }
        }

        [DisplayName("Ac Led Code Update Date"), Expression("jAcLedCode.[UpdateDate]")]
        public DateTime? AcLedCodeUpdateDate
        {
            get { return fields.AcLedCodeUpdateDate[this]; }
            set { fields.AcLedCodeUpdateDate[this] = value; }
        }

        [DisplayName("Ac Led Code Update User Id"), Expression("jAcLedCode.[UpdateUserId]")]
        public Int32? AcLedCodeUpdateUserId
        {
            get { return fields.AcLedCodeUpdateUserId[this]; }
            set { fields.AcLedCodeUpdateUserId[this] = value; }
        }

        [DisplayName("Ac Led Code Delete Date"), Expression("jAcLedCode.[DeleteDate]")]
        public DateTime? AcLedCodeDeleteDate
        {
            get { return fields.AcLedCodeDeleteDate[this]; }
            set { fields.AcLedCodeDeleteDate[this] = value; }
        }

        [DisplayName("Ac Led Code Delete User Id"), Expression("jAcLedCode.[DeleteUserId]")]
        public Int32? AcLedCodeDeleteUserId
        {
            get { return fields.AcLedCodeDeleteUserId[this]; }
            set { fields.AcLedCodeDeleteUserId[this] = value; }
        }

        /// <summary>
        /// Unlike the Boolean flags above, the account's active status is read as a nullable Int32,
        /// so code testing it must compare numbers rather than true or false.
        /// </summary>
        [DisplayName("Ac Led Code Is Active"), Expression("jAcLedCode.[IsActive]")]
        public Int32? AcLedCodeIsActive
        {
            get { return fields.AcLedCodeIsActive[this]; }
            set { fields.AcLedCodeIsActive[this] = value; }
        }

        /// <summary>
        /// Employee, expense type and bank ids are the account's links to other records, passed
        /// through as plain numbers with no joins of their own.
        /// </summary>
        [DisplayName("Ac Led Code Employee Id"), Expression("jAcLedCode.[EmployeeId]")]
        public Int64? AcLedCodeEmployeeId
        {
            get { return fields.AcLedCodeEmployeeId[this]; }
            set { fields.AcLedCodeEmployeeId[this] = value; }
        }

        [DisplayName("Ac Led Code Expense Type Id"), Expression("jAcLedCode.[ExpenseTypeId]")]
        public Int64? AcLedCodeExpenseTypeId
        {
            get { return fields.AcLedCodeExpenseTypeId[this]; }
            set { fields.AcLedCodeExpenseTypeId[this] = value; }
        }

        [DisplayName("Ac Led Code Bank Id"), Expression("jAcLedCode.[BankId]")]
        public Int64? AcLedCodeBankId
        {
            get { return fields.AcLedCodeBankId[this]; }
            set { fields.AcLedCodeBankId[this] = value; }
        }

        /// <summary>
        /// Creates a row over the type's default RowFields set.
        /// </summary>
        public MasterHostPamentmodeRow()
            : base()
        {
        }

        /// <summary>
        /// Creates a row that reads and writes through the supplied RowFields instead of the
        /// default set.
        /// </summary>
        public MasterHostPamentmodeRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Holds one field object per property, and each getter and setter indexes its field with
        /// the row itself. A field here must therefore keep the name of the property that uses it
        /// and a matching type, for example DoubleField for Double? and BooleanField for Boolean?.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField Name;
            public Int64Field AcLedCode;
            public Int64Field AcLedCodeHeadCode;
            public StringField AcLedCodeHeadName;
            public Int64Field AcLedCodeParentHead;
            public StringField AcLedCodePHeadName;
            public Int32Field AcLedCodeHeadLevel;
            public StringField AcLedCodeHeadType;
            public BooleanField AcLedCodeIsTransaction;
            public BooleanField AcLedCodeIsGl;
            public BooleanField AcLedCodeIsBudget;
            public BooleanField AcLedCodeIsDepreciation;
            public Int64Field AcLedCodeCustomerId;
            public Int64Field AcLedCodeSupplierId;
            public DoubleField AcLedCodeDepreciationRate;
            public DateTimeField AcLedCodeInsertDate;
            public Int32Field AcLedCodeInsertUserId;
            public DateTimeField AcLedCodeUpdateDate;
            public Int32Field AcLedCodeUpdateUserId;
            public DateTimeField AcLedCodeDeleteDate;
            public Int32Field AcLedCodeDeleteUserId;
            /// <summary>
            /// An Int32Field, matching the Int32? AcLedCodeIsActive property rather than a
            /// BooleanField.
            /// </summary>
            public Int32Field AcLedCodeIsActive;
            public Int64Field AcLedCodeEmployeeId;
            public Int64Field AcLedCodeExpenseTypeId;
            public Int64Field AcLedCodeBankId;
        }

    }
}
