/*
 * Maps the dbo.TestResultDetail table for Serenity. Each property reads and writes through the
 * matching field object in RowFields. A detail belongs to one test result through Trid, and the
 * jTrid join brings in that parent's voucher, status and audit columns as expression fields. The
 * cd2 and cd3 joins supply test and sub-test names from the master test tables. The attributes
 * drive permissions, lookups, defaults, quick search and default sorting for grids and forms.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Docter
{
    /// <summary>
    /// cd2 and cd3 match on TestCode and TestOption. Because they are left joins, a detail whose
    /// code has no master record is still returned, with TestName or subTestName null.
    /// </summary>
    [ConnectionKey("Default"), Module("TestResult"), TableName("[dbo].[TestResultDetail]")]
    [DisplayName("Test Result Detail"), InstanceName("Test Result Detail")]
    [ReadPermission(PermissionKeys.TestResultDetail.View)]
    [InsertPermission(PermissionKeys.TestResultDetail.Create)]
    [UpdatePermission(PermissionKeys.TestResultDetail.Update)]
    [DeletePermission(PermissionKeys.TestResultDetail.Delete)]
    [LeftJoin("cd2", "[dbo].[MasterHostTest]", "cd2.[Id] = T0.[TestCode]")]
    [LeftJoin("cd3", "[dbo].[MasterHostTestSub]", "cd3.[Id] = T0.[TestOption]")]

    public sealed class TestResultDetailRow : LoggingRow<TestResultDetailRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns Id on insert. IdProperty makes Id the row's key for
        /// IIdRow, and retrieve, update and delete requests locate the row by it.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Required on save and stored in the lowercase trid column. The jTrid alias declared here
        /// is the join that every Trid-prefixed expression property reads from. The save handler
        /// also uses Trid to number SrNo per parent.
        /// </summary>
        [DisplayName("Trid"), NotNull, ForeignKey("[dbo].[TestResult]", "Id"), LeftJoin("jTrid")]
        [Column("trid")]
        public Int64? Trid
        {
            get { return fields.Trid[this]; }
            set { fields.Trid[this] = value; }
        }

        /// <summary>
        /// On create, the save handler sets this to one more than the highest SrNo under the same
        /// Trid, overwriting any value sent by the client.
        /// </summary>
        [DisplayName("Sr No")]
        public Int64? SrNo
        {
            get { return fields.SrNo[this]; }
            set { fields.SrNo[this] = value; }
        }

        /// <summary>
        /// Holds a MasterHostTest Id, which the cd2 join resolves to TestName.
        /// </summary>
        [DisplayName("Test Code")]
        public Int64? TestCode
        {
            get { return fields.TestCode[this]; }
            set { fields.TestCode[this] = value; }
        }

        /// <summary>
        /// Read from the joined master test rather than stored in this table, so setting it changes
        /// nothing on save. As the name property, it is the text shown for a detail in lookups and
        /// references, and quick search matches against it.
        /// </summary>
        [DisplayName("Test Name"), NameProperty, QuickSearch, Expression("cd2.[TestName]")]
        public string TestName
        {
            get { return fields.TestName[this]; }
            set { fields.TestName[this] = value; }
        }

        /// <summary>
        /// Holds a MasterHostTestSub Id, which the cd3 join resolves to subTestName.
        /// </summary>
        [DisplayName("Test Option")]
        public Int64? TestOption
        {
            get { return fields.TestOption[this]; }
            set { fields.TestOption[this] = value; }
        }

        /// <summary>
        /// Also taken from a join and read-only on save. Quick search matches it together with
        /// TestName and PosNeg.
        /// </summary>
        [DisplayName("Sub Test Name"), QuickSearch, Expression("cd3.[TestSubName]")]
        public string subTestName
        {
            get { return fields.subTestName[this]; }
            set { fields.subTestName[this] = value; }
        }

        /// <summary>
        /// Size 18 with scale 2 allows up to 18 digits, two of them after the decimal point, as in
        /// 1234.50.
        /// </summary>
        [DisplayName("From Value"), Size(18), Scale(2)]
        public Decimal? FromValue
        {
            get { return fields.FromValue[this]; }
            set { fields.FromValue[this] = value; }
        }

        /// <summary>
        /// Picked from the LabePositiveNeagative lookup. New rows start as "-", and the value is
        /// limited to 10 characters.
        /// </summary>
        [DisplayName("Pos Neg"), Size(10), LookupEditor(typeof(TellaNex.Common.LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative"), QuickSearch, DefaultValue("-")]
        public String PosNeg
        {
            get { return fields.PosNeg[this]; }
            set { fields.PosNeg[this] = value; }
        }

        /// <summary>
        /// Remarks holds up to 5000 characters, while FinalRemarks below holds up to 8000.
        /// </summary>
        [DisplayName("Remarks"), Size(5000)]
        public String Remarks
        {
            get { return fields.Remarks[this]; }
            set { fields.Remarks[this] = value; }
        }

        [DisplayName("Final Remarks"), Size(8000)]
        public String FinalRemarks
        {
            get { return fields.FinalRemarks[this]; }
            set { fields.FinalRemarks[this] = value; }
        }

        /// <summary>
        /// Starts as "Remarks" and is marked read-only, so forms show the looked-up value without
        /// letting the user edit it.
        /// </summary>
        [DisplayName("Type"), Size(50), DefaultValue("Remarks"), System.ComponentModel.ReadOnly(true), LookupEditor(typeof(TellaNex.Common.LabeOPtionRow), DialogType = "Common.LabeOPtion")]
        public String Type
        {
            get { return fields.Type[this]; }
            set { fields.Type[this] = value; }
        }

        [DisplayName("Panel Code")]
        public Int64? PanelCode
        {
            get { return fields.PanelCode[this]; }
            set { fields.PanelCode[this] = value; }
        }

        /// <summary>
        /// When a list request gives no sort order, results are sorted by this column first,
        /// ascending.
        /// </summary>
        [DisplayName("Print Sr No"), SortOrder(1)]
        public Int32? PrintSrNo
        {
            get { return fields.PrintSrNo[this]; }
            set { fields.PrintSrNo[this] = value; }
        }

        [DisplayName("Rctv Non Rctv"), Size(15)]
        public String RctvNonRctv
        {
            get { return fields.RctvNonRctv[this]; }
            set { fields.RctvNonRctv[this] = value; }
        }

        /// <summary>
        /// This and the following Trid-prefixed properties are copied from the parent test result
        /// through jTrid. They are filled on retrieve and list but not written on save, so parent
        /// values can only change through the parent's own handlers.
        /// </summary>
        [DisplayName("Trid V Type"), Expression("jTrid.[V_Type]")]
        public String TridVType
        {
            get { return fields.TridVType[this]; }
            set { fields.TridVType[this] = value; }
        }

        [DisplayName("Trid V No"), Expression("jTrid.[V_No]")]
        public String TridVNo
        {
            get { return fields.TridVNo[this]; }
            set { fields.TridVNo[this] = value; }
        }

        [DisplayName("Trid V Date"), Expression("jTrid.[V_Date]")]
        public DateTime? TridVDate
        {
            get { return fields.TridVDate[this]; }
            set { fields.TridVDate[this] = value; }
        }

        [DisplayName("Trid Sub Division Code"), Expression("jTrid.[SubDivisionCode]")]
        public Int64? TridSubDivisionCode
        {
            get { return fields.TridSubDivisionCode[this]; }
            set { fields.TridSubDivisionCode[this] = value; }
        }

        [DisplayName("Trid Lab Id"), Expression("jTrid.[LabID]")]
        public Int64? TridLabId
        {
            get { return fields.TridLabId[this]; }
            set { fields.TridLabId[this] = value; }
        }

        [DisplayName("Trid File Path"), Expression("jTrid.[FilePath]")]
        public String TridFilePath
        {
            get { return fields.TridFilePath[this]; }
            set { fields.TridFilePath[this] = value; }
        }

        /// <summary>
        /// Holds the parent's Labestatuscode, the same column the test result list handler filters
        /// on.
        /// </summary>
        [DisplayName("Trid Labestatuscode"), Expression("jTrid.[labestatuscode]")]
        public Int32? TridLabestatuscode
        {
            get { return fields.TridLabestatuscode[this]; }
            set { fields.TridLabestatuscode[this] = value; }
        }

        [DisplayName("Trid Labestatus"), Expression("jTrid.[labestatus]")]
        public String TridLabestatus
        {
            get { return fields.TridLabestatus[this]; }
            set { fields.TridLabestatus[this] = value; }
        }

        [DisplayName("Trid Prov Prnt"), Expression("jTrid.[ProvPrnt]")]
        public String TridProvPrnt
        {
            get { return fields.TridProvPrnt[this]; }
            set { fields.TridProvPrnt[this] = value; }
        }

        /// <summary>
        /// These audit columns describe the parent test result, not this detail.
        /// </summary>
        [DisplayName("Trid Insert Date"), Expression("jTrid.[InsertDate]")]
        public DateTime? TridInsertDate
        {
            get { return fields.TridInsertDate[this]; }
            set { fields.TridInsertDate[this] = value; }
        }

        [DisplayName("Trid Insert User Id"), Expression("jTrid.[InsertUserId]")]
        public Int32? TridInsertUserId
        {
            get { return fields.TridInsertUserId[this]; }
            set { fields.TridInsertUserId[this] = value; }
        }

        [DisplayName("Trid Update Date"), Expression("jTrid.[UpdateDate]")]
        public DateTime? TridUpdateDate
        {
            get { return fields.TridUpdateDate[this]; }
            set { fields.TridUpdateDate[this] = value; }
        }

        [DisplayName("Trid Update User Id"), Expression("jTrid.[UpdateUserId]")]
        public Int32? TridUpdateUserId
        {
            get { return fields.TridUpdateUserId[this]; }
            set { fields.TridUpdateUserId[this] = value; }
        }

        [DisplayName("Trid Delete Date"), Expression("jTrid.[DeleteDate]")]
        public DateTime? TridDeleteDate
        {
            get { return fields.TridDeleteDate[this]; }
            set { fields.TridDeleteDate[this] = value; }
        }

        [DisplayName("Trid Delete User Id"), Expression("jTrid.[DeleteUserId]")]
        public Int32? TridDeleteUserId
        {
            get { return fields.TridDeleteUserId[this]; }
            set { fields.TridDeleteUserId[this] = value; }
        }

        [DisplayName("Trid Is Active"), Expression("jTrid.[IsActive]")]
        public Int32? TridIsActive
        {
            get { return fields.TridIsActive[this]; }
            set { fields.TridIsActive[this] = value; }
        }

        /// <summary>
        /// The parameterless constructor uses the default field set, while the other binds the row
        /// to a field set passed in.
        /// </summary>
        public TestResultDetailRow() : base() { }
        public TestResultDetailRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Serenity binds each field to the property with the same name, so the names must match
        /// exactly, including the lowercase subTestName.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            /// <summary>
            /// Id through RctvNonRctv map to columns of this table. The Trid-prefixed fields,
            /// TestName and subTestName hold joined values only.
            /// </summary>
            public Int64Field Id;
            public Int64Field Trid;
            public Int64Field SrNo;
            public Int64Field TestCode;
            public DecimalField FromValue;
            public StringField PosNeg;
            public StringField Remarks;
            public StringField FinalRemarks;
            public Int64Field TestOption;
            public StringField Type;
            public Int64Field PanelCode;
            public Int32Field PrintSrNo;
            public StringField RctvNonRctv;
            public StringField TridVType;
            public StringField TridVNo;
            public DateTimeField TridVDate;
            public Int64Field TridSubDivisionCode;
            public Int64Field TridLabId;
            public StringField TridFilePath;
            public Int32Field TridLabestatuscode;
            public StringField TridLabestatus;
            public StringField TridProvPrnt;
            public DateTimeField TridInsertDate;
            public Int32Field TridInsertUserId;
            public DateTimeField TridUpdateDate;
            public Int32Field TridUpdateUserId;
            public DateTimeField TridDeleteDate;
            public Int32Field TridDeleteUserId;
            public Int32Field TridIsActive;
            public StringField TestName;
            public StringField subTestName;
        }
    }
}
