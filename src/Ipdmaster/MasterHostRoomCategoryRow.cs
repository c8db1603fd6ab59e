/*
 * Maps the [dbo].[Master_Host_RoomCategory] table to a Serenity row holding a category's name,
 * room count, charge and the account used for that charge. ChargeCode stores the key of a row in
 * [dbo].[Accounts]. A left join aliased jAcLedCode brings that account's columns along as view
 * fields whose names start with AcLedCode. Properties store their values in the same-named members
 * of RowFields, so renaming only one side breaks the mapping. Several fields are marked to be
 * copied into the lookup script.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using TellaNex.Accounts;
using System;
using System.ComponentModel;

namespace TellaNex.Ipdmaster
{
    /// <summary>
    /// One key guards both reading and modifying. The RoomCategory lookup script carries its own
    /// permission setting instead of the read permission.
    /// </summary>
    [ConnectionKey("Default"), Module("Ipdmaster"), TableName("[dbo].[Master_Host_RoomCategory]")]
    [DisplayName("Master Host Room Category"), InstanceName("Master Host Room Category")]
    [ReadPermission("Ipdmaster:Master_Host_RoomCategory")]
    [ModifyPermission("Ipdmaster:Master_Host_RoomCategory")]
    [LookupScript("Ipdmaster.RoomCategory", Permission = "*")]
    public sealed class MasterHostRoomCategoryRow : LoggingRow<MasterHostRoomCategoryRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The database generates this key, so inserts omit it, and retrieve, update and delete
        /// select by it. LookupInclude adds it to the data sent in the lookup script.
        /// </summary>
        [DisplayName("Room Category Code"), Identity, IdProperty, LookupInclude]
        public Int64? RoomCategoryCode
        {
            get { return Fields.RoomCategoryCode[this]; }
            set { Fields.RoomCategoryCode[this] = value; }
        }

        /// <summary>
        /// The name is required, holds at most 150 characters, is matched by list quick search and
        /// serves as the row's display text through INameRow.
        /// </summary>
        [DisplayName("Room Category Name"), Size(150), NotNull, QuickSearch, NamePropertyAttribute]
        public String RoomCategoryName
        {
            get { return Fields.RoomCategoryName[this]; }
            set { Fields.RoomCategoryName[this] = value; }
        }

        [DisplayName("No Of Rooms")]
        public Int32? NoOfRooms
        {
            get { return Fields.NoOfRooms[this]; }
            set { Fields.NoOfRooms[this] = value; }
        }

        /// <summary>
        /// Size(18) with Scale(2) describes a decimal of 18 digits in total with 2 after the point,
        /// which leaves 16 before it. LookupInclude lets clients read the charge from the lookup
        /// without fetching the row.
        /// </summary>
        [DisplayName("Room Charges"), Size(18), Scale(2), LookupInclude,]
        public Decimal? RoomCharges
        {
            get { return Fields.RoomCharges[this]; }
            set { Fields.RoomCharges[this] = value; }
        }

        /// <summary>
        /// Holds the Id of an [dbo].[Accounts] row, and LeftJoin names that join jAcLedCode, the
        /// alias every Expression below refers to. Because the join is a left join, a category
        /// whose ChargeCode is null or matches no account is still returned, with every AcLedCode
        /// field null. TextualField points display text at AcLedCodeHeadName, and LookupInclude
        /// sends the raw code in the lookup script.
        /// </summary>
        [DisplayName("ChargeCode"), ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jAcLedCode"), TextualField("AcLedCodeHeadName"), LookupInclude, AccountsEditor]
        public Int64? ChargeCode
        {
            get { return Fields.ChargeCode[this]; }
            set { Fields.ChargeCode[this] = value; }
        }

        /// <summary>
        /// From here on each property is a view field whose Expression reads one column of the
        /// joined account. For example, with ChargeCode 42 this field holds the HeadCode of the
        /// Accounts row whose Id is 42. These fields are filled only when a query selects them and
        /// belong to the account, not to this table.
        /// </summary>
        [DisplayName("Ac Led Code Head Code"), Expression("jAcLedCode.[HeadCode]")]
        public Int64? AcLedCodeHeadCode
        {
            get { return Fields.AcLedCodeHeadCode[this]; }
            set { Fields.AcLedCodeHeadCode[this] = value; }
        }

        /// <summary>
        /// Paired with TextualField on ChargeCode, this account name is shown in place of the
        /// numeric ChargeCode.
        /// </summary>
        [DisplayName("Ac Led Code Head Name"), Expression("jAcLedCode.[HeadName]")]
        public String AcLedCodeHeadName
        {
            get { return Fields.AcLedCodeHeadName[this]; }
            set { Fields.AcLedCodeHeadName[this] = value; }
        }

        /// <summary>
        /// ParentHead and PHeadName are read from the joined account row itself and no second join
        /// is made, so they describe the parent only as that row stores it.
        /// </summary>
        [DisplayName("Ac Led Code Parent Head"), Expression("jAcLedCode.[ParentHead]")]
        public Int64? AcLedCodeParentHead
        {
            get { return Fields.AcLedCodeParentHead[this]; }
            set { Fields.AcLedCodeParentHead[this] = value; }
        }

        [DisplayName("Ac Led Code P Head Name"), Expression("jAcLedCode.[PHeadName]")]
        public String AcLedCodePHeadName
        {
            get { return Fields.AcLedCodePHeadName[this]; }
            set { Fields.AcLedCodePHeadName[this] = value; }
        }

        [DisplayName("Ac Led Code Head Level"), Expression("jAcLedCode.[HeadLevel]")]
        public Int32? AcLedCodeHeadLevel
        {
            get { return Fields.AcLedCodeHeadLevel[this]; }
            set { Fields.AcLedCodeHeadLevel[this] = value; }
        }

        [DisplayName("Ac Led Code Head Type"), Expression("jAcLedCode.[HeadType]")]
        public String AcLedCodeHeadType
        {
            get { return Fields.AcLedCodeHeadType[this]; }
            set { Fields.AcLedCodeHeadType[this] = value; }
        }

        /// <summary>
        /// The Is* account flags are read as nullable booleans, so each has three states, and a
        /// missing account gives null rather than false.
        /// </summary>
        [DisplayName("Ac Led Code Is Transaction"), Expression("jAcLedCode.[IsTransaction]")]
        public Boolean? AcLedCodeIsTransaction
        {
            get { return Fields.AcLedCodeIsTransaction[this]; }
            set { Fields.AcLedCodeIsTransaction[this] = value; }
        }

        [DisplayName("Ac Led Code Is Gl"), Expression("jAcLedCode.[IsGL]")]
        public Boolean? AcLedCodeIsGl
        {
            get { return Fields.AcLedCodeIsGl[this]; }
            set { Fields.AcLedCodeIsGl[this] = value; }
        }

        [DisplayName("Ac Led Code Is Budget"), Expression("jAcLedCode.[IsBudget]")]
        public Boolean? AcLedCodeIsBudget
        {
            get { return Fields.AcLedCodeIsBudget[this]; }
            set { Fields.AcLedCodeIsBudget[this] = value; }
        }

        [DisplayName("Ac Led Code Is Depreciation"), Expression("jAcLedCode.[IsDepreciation]")]
        public Boolean? AcLedCodeIsDepreciation
        {
            get { return Fields.AcLedCodeIsDepreciation[this]; }
            set { Fields.AcLedCodeIsDepreciation[this] = value; }
        }

        [DisplayName("Ac Led Code Customer Id"), Expression("jAcLedCode.[CustomerId]")]
        public Int64? AcLedCodeCustomerId
        {
            get { return Fields.AcLedCodeCustomerId[this]; }
            set { Fields.AcLedCodeCustomerId[this] = value; }
        }

        [DisplayName("Ac Led Code Supplier Id"), Expression("jAcLedCode.[SupplierId]")]
        public Int64? AcLedCodeSupplierId
        {
            get { return Fields.AcLedCodeSupplierId[this]; }
            set { Fields.AcLedCodeSupplierId[this] = value; }
        }

        [DisplayName("Ac Led Code Depreciation Rate"), Expression("jAcLedCode.[DepreciationRate]")]
        public Double? AcLedCodeDepreciationRate
        {
            get { return Fields.AcLedCodeDepreciationRate[this]; }
            set { Fields.AcLedCodeDepreciationRate[this] = value; }
        }

        /// <summary>
        /// These insert, update and delete audit columns belong to the joined account, not to the
        /// room category.
        /// </summary>
        [DisplayName("Ac Led Code Insert Date"), Expression("jAcLedCode.[InsertDate]")]
        public DateTime? AcLedCodeInsertDate
        {
            get { return Fields.AcLedCodeInsertDate[this]; }
            set { Fields.AcLedCodeInsertDate[this] = value; }
        }

        [DisplayName("Ac Led Code Insert User Id"), Expression("jAcLedCode.[InsertUserId]")]
        public Int32? AcLedCodeInsertUserId
        {
            get { return Fields.AcLedCodeInsertUserId[this]; }
            set { Fields.AcLedCodeInsertUserId[this] = value; }
        }

        [DisplayName("Ac Led Code Update Date"), Expression("jAcLedCode.[UpdateDate]")]
        public DateTime? AcLedCodeUpdateDate
        {
            get { return Fields.AcLedCodeUpdateDate[this]; }
            set { Fields.AcLedCodeUpdateDate[this] = value; }
        }

        [DisplayName("Ac Led Code Update User Id"), Expression("jAcLedCode.[UpdateUserId]")]
        public Int32? AcLedCodeUpdateUserId
        {
            get { return Fields.AcLedCodeUpdateUserId[this]; }
            set { Fields.AcLedCodeUpdateUserId[this] = value; }
        }

        [DisplayName("Ac Led Code Delete Date"), Expression("jAcLedCode.[DeleteDate]")]
        public DateTime? AcLedCodeDeleteDate
        {
            get { return Fields.AcLedCodeDeleteDate[this]; }
            set { Fields.AcLedCodeDeleteDate[this] = value; }
        }

        [DisplayName("Ac Led Code Delete User Id"), Expression("jAcLedCode.[DeleteUserId]")]
        public Int32? AcLedCodeDeleteUserId
        {
            get { return Fields.AcLedCodeDeleteUserId[this]; }
            set { Fields.AcLedCodeDeleteUserId[this] = value; }
        }

        /// <summary>
        /// Unlike the boolean Is* columns above, IsActive is read as a nullable integer, so callers
        /// compare it as a number.
        /// </summary>
        [DisplayName("Ac Led Code Is Active"), Expression("jAcLedCode.[IsActive]")]
        public Int32? AcLedCodeIsActive
        {
            get { return Fields.AcLedCodeIsActive[this]; }
            set { Fields.AcLedCodeIsActive[this] = value; }
        }

        [DisplayName("Ac Led Code Employee Id"), Expression("jAcLedCode.[EmployeeId]")]
        public Int64? AcLedCodeEmployeeId
        {
            get { return Fields.AcLedCodeEmployeeId[this]; }
            set { Fields.AcLedCodeEmployeeId[this] = value; }
        }

        [DisplayName("Ac Led Code Expense Type Id"), Expression("jAcLedCode.[ExpenseTypeId]")]
        public Int64? AcLedCodeExpenseTypeId
        {
            get { return Fields.AcLedCodeExpenseTypeId[this]; }
            set { Fields.AcLedCodeExpenseTypeId[this] = value; }
        }

        [DisplayName("Ac Led Code Bank Id"), Expression("jAcLedCode.[BankId]")]
        public Int64? AcLedCodeBankId
        {
            get { return Fields.AcLedCodeBankId[this]; }
            set { Fields.AcLedCodeBankId[this] = value; }
        }


        public MasterHostRoomCategoryRow() : base()
        {
        }

        /// <summary>
        /// Binds the row to the given RowFields object, whose members every property reads and
        /// writes through.
        /// </summary>
        public MasterHostRoomCategoryRow(RowFields fields) : base(fields)
        {
        }

        /// <summary>
        /// Holds one field object per property, each named exactly like its property. The getters
        /// and setters index into these, so a member left out or misnamed here leaves its property
        /// with no field to use.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field RoomCategoryCode;
            public StringField RoomCategoryName;
            public Int32Field NoOfRooms;
            public DecimalField RoomCharges;
            /// <summary>
            /// ChargeCode is the only account column stored in this table; the AcLedCode fields
            /// after it come from the join.
            /// </summary>
            public Int64Field ChargeCode;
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
            public Int32Field AcLedCodeIsActive;
            public Int64Field AcLedCodeEmployeeId;
            public Int64Field AcLedCodeExpenseTypeId;
            public Int64Field AcLedCodeBankId;
        }
    }
}
