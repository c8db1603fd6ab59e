/*
 * Maps the [dbo].[Master_Host_ChargeGroup] table on the Default connection as a Serenity row whose
 * properties keep their values in the field objects declared in RowFields. AcLedCode links each
 * charge group to one account, and a left join aliased jAcLedCode brings that account's columns in
 * as read-only expression fields. This module's list, retrieve, save and delete handlers all work
 * on this row, each checking one of the permission attributes below. The lookup script sends the
 * LookupInclude fields to clients that hold the View permission.
 */
namespace TellaNex.Opdmaster
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using TellaNex.Accounts;
    using TellaNex.Common;
    using System;
    using System.ComponentModel;
    using MyRow = MasterHostChargeGroupRow;

    /// <summary>
    /// Master Host Charge Group
    /// </summary>
    [ConnectionKey("Default"), Module("Opdmaster"), TableName("[dbo].[Master_Host_ChargeGroup]")]
    [DisplayName("Master Host Charge Group"), InstanceName("Master Host Charge Group")]
    [ReadPermission("Opdmaster:MasterHostChargeGroup:View")]
    [InsertPermission("Opdmaster:MasterHostChargeGroup:Create")]
    [UpdatePermission("Opdmaster:MasterHostChargeGroup:Update")]
    [DeletePermission("Opdmaster:MasterHostChargeGroup:Delete")]
    [LookupScript("Opdmaster.MasterHostChargeGroup", Permission = "Opdmaster:MasterHostChargeGroup:View")]
    public sealed class MasterHostChargeGroupRow : LoggingRow<MyRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Database identity column, so the table assigns its value on insert. IdProperty makes it
        /// the id that IIdRow exposes and that retrieve and delete requests use to find the record.
        /// </summary>
        [DisplayName("Charge Grp Code"), Identity(), IdProperty()]
        [LookupInclude]
        public Int64? ChargeGrpCode
        {
            // Each accessor indexes the shared field object with this row instance. The value
            // therefore lives in the row's own storage, where the field also records that it was
            // assigned, and no backing variable is involved.
            get { return fields.ChargeGrpCode[this]; }
            set { fields.ChargeGrpCode[this] = value; }
        }

        /// <summary>
        /// Required and at most 50 characters long. QuickSearch makes list quick-search text match
        /// this column, and NameProperty makes it the display text that INameRow exposes, for
        /// example in lookup dropdowns.
        /// </summary>
        [DisplayName("Charge Grp Name"), Size(50), NotNull(), QuickSearch(), NameProperty()]
        [LookupInclude]
        public string ChargeGrpName
        {
            get { return fields.ChargeGrpName[this]; }
            set { fields.ChargeGrpName[this] = value; }
        }

        /// <summary>
        /// Holds the Id of a row in [dbo].[Accounts], and the LeftJoin alias jAcLedCode is what
        /// every Expression field below reads from. Because the join is a left join, a group with
        /// no account or with an unmatched code still lists, and all its AcLedCode* view fields
        /// come back null. TextualField tells grids to show AcLedCodeHeadName in place of the raw
        /// number, and AccountsEditor chooses the edit control.
        /// </summary>
        [DisplayName("Ac Led Code"), ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jAcLedCode"), TextualField("AcLedCodeHeadName")]
        [LookupInclude]
        [AccountsEditor]
        public Int64? AcLedCode
        {
            get { return fields.AcLedCode[this]; }
            set { fields.AcLedCode[this] = value; }
        }

        /// <summary>
        /// Nullable and without a default, so a saved group may leave it empty.
        /// </summary>
        [DisplayName("Prn Sr No")]
        public Int32? PrnSrNo
        {
            get { return fields.PrnSrNo[this]; }
            set { fields.PrnSrNo[this] = value; }
        }

        /// <summary>
        /// Stored in column FuelYN and limited to three characters. Unlike Opdyn, it has no default
        /// and no lookup editor, so only the Size rule constrains what is entered.
        /// </summary>
        [DisplayName("Fuel Yn"), Column("FuelYN"), Size(3)]
        public string FuelYn
        {
            get { return fields.FuelYn[this]; }
            set { fields.FuelYn[this] = value; }
        }

        /// <summary>
        /// Stored in column OPDYN. New records start with "No" through DefaultValue. The editor
        /// offers values from the GeneralOptionynRow lookup, and DialogType names the dialog used
        /// to edit those options from within the editor.
        /// </summary>
        [DisplayName("Opdyn"), Column("OPDYN"), Size(3)]
        [DefaultValue("No"), LookupEditor(typeof(GeneralOptionynRow), DialogType = "Common.GeneralOptionyn")]
        public string Opdyn
        {
            get { return fields.Opdyn[this]; }
            set { fields.Opdyn[this] = value; }
        }

        /// <summary>
        /// From here on, each field is an Expression over the jAcLedCode join rather than a column
        /// of this table. The values appear only on reads that include the join, and they are null
        /// whenever AcLedCode has no match in [dbo].[Accounts].
        /// </summary>
        [DisplayName("Ac Led Code Head Code"), Expression("jAcLedCode.[HeadCode]")]
        public Int64? AcLedCodeHeadCode
        {
            get { return fields.AcLedCodeHeadCode[this]; }
            set { fields.AcLedCodeHeadCode[this] = value; }
        }

        /// <summary>
        /// AcLedCode names this field as its TextualField, so grids show this text for the linked
        /// account.
        /// </summary>
        [DisplayName("Ac Led Code Head Name"), Expression("jAcLedCode.[HeadName]")]
        public string AcLedCodeHeadName
        {
            get { return fields.AcLedCodeHeadName[this]; }
            set { fields.AcLedCodeHeadName[this] = value; }
        }

        [DisplayName("Ac Led Code Parent Head"), Expression("jAcLedCode.[ParentHead]")]
        public Int64? AcLedCodeParentHead
        {
            get { return fields.AcLedCodeParentHead[this]; }
            set { fields.AcLedCodeParentHead[this] = value; }
        }

        [DisplayName("Ac Led Code P Head Name"), Expression("jAcLedCode.[PHeadName]")]
        public string AcLedCodePHeadName
        {
            get { return fields.AcLedCodePHeadName[this]; }
            set { fields.AcLedCodePHeadName[this] = value; }
        }

        [DisplayName("Ac Led Code Head Level"), Expression("jAcLedCode.[HeadLevel]")]
        public Int32? AcLedCodeHeadLevel
        {
            get { return fields.AcLedCodeHeadLevel[this]; }
            set { fields.AcLedCodeHeadLevel[this] = value; }
        }

        [DisplayName("Ac Led Code Head Type"), Expression("jAcLedCode.[HeadType]")]
        public string AcLedCodeHeadType
        {
            get { return fields.AcLedCodeHeadType[this]; }
            set { fields.AcLedCodeHeadType[this] = value; }
        }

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

        [DisplayName("Ac Led Code Depreciation Rate"), Expression("jAcLedCode.[DepreciationRate]")]
        public Double? AcLedCodeDepreciationRate
        {
            get { return fields.AcLedCodeDepreciationRate[this]; }
            set { fields.AcLedCodeDepreciationRate[this] = value; }
        }

        /// <summary>
        /// These dates and user ids are read from the joined account record and say nothing about
        /// changes made to the charge group itself.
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
        /// Typed Int32, unlike the Boolean Is* fields above, so compare it as a number and not as
        /// true or false.
        /// </summary>
        [DisplayName("Ac Led Code Is Active"), Expression("jAcLedCode.[IsActive]")]
        public Int32? AcLedCodeIsActive
        {
            get { return fields.AcLedCodeIsActive[this]; }
            set { fields.AcLedCodeIsActive[this] = value; }
        }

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
        /// The parameterless constructor uses the row type's shared field set, while the second
        /// binds the row to the given RowFields instance.
        /// </summary>
        public MasterHostChargeGroupRow() : base() { }
        public MasterHostChargeGroupRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Holds one field object for each property above, and each member name matches its
        /// property. The properties reach their values only through these fields, while the mapping
        /// attributes sit on the properties.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field ChargeGrpCode;
            public StringField ChargeGrpName;
            public Int64Field AcLedCode;
            public Int32Field PrnSrNo;
            public StringField FuelYn;
            public StringField Opdyn;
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
