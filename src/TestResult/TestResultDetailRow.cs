/*
 * Maps the [dbo].[TestResultDetail] table to a Serenity row in which each line belongs to a
 * TestResult header through Trid, and declares this module's permission keys. Test and sub-test
 * names come from left joins to MasterHostTest and MasterHostTestSub. The Trid-prefixed fields
 * repeat header columns through the jTrid join, so a list of lines can show and search them
 * without a second query. Each property reads and writes its value through the field of the same
 * name in RowFields.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Net.Http;

namespace TellaNex.TestResult
{
    /// <summary>
    /// The cd2 and cd3 joins key on TestCode and TestOption, so TestName and subTestName are null
    /// when those ids are null or match no master row. The View, Create, Update and Delete keys
    /// declared below each gate one operation.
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
        /// Identity means the database assigns the value on insert, and IdProperty makes it the
        /// row's id for IIdRow.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// NotNull requires every line to name a header. LeftJoin("jTrid") creates the join to
        /// [dbo].[TestResult] on its Id, which all the Trid-prefixed expression fields read from.
        /// </summary>
        [DisplayName("Trid"), Column("trid"), NotNull, ForeignKey("[dbo].[TestResult]", "Id"), LeftJoin("jTrid")]
        public Int64? Trid
        {
            get { return fields.Trid[this]; }
            set { fields.Trid[this] = value; }
        }

        [DisplayName("Sr No")]
        public Int64? SrNo
        {
            get { return fields.SrNo[this]; }
            set { fields.SrNo[this] = value; }
        }

        /// <summary>
        /// TestCode and PrintSrNo are the only fields with SortOrder, so lists sort by test code
        /// first (priority 3) and then by print serial number (priority 11).
        /// </summary>
        [DisplayName("Test Code"), SortOrder(3)]
        public Int64? TestCode
        {
            get { return fields.TestCode[this]; }
            set { fields.TestCode[this] = value; }
        }

        /// <summary>
        /// Read from the joined master test row rather than this table. As the name property and a
        /// quick-search field, it serves as the row's title and is what text search matches.
        /// </summary>
        [DisplayName("Test Name"), QuickSearch, NameProperty, Expression("cd2.[TestName]")]
        public String TestName
        {
            get { return fields.TestName[this]; }
            set { fields.TestName[this] = value; }
        }

        /// <summary>
        /// Id of the MasterHostTestSub row that subTestName is joined from.
        /// </summary>
        [DisplayName("Test Option")]
        public Int64? TestOption
        {
            get { return fields.TestOption[this]; }
            set { fields.TestOption[this] = value; }
        }

        /// <summary>
        /// Joined from the sub-test master through TestOption, and also matched by quick search.
        /// </summary>
        [DisplayName("Sub Test Name"), QuickSearch, Expression("cd3.[TestSubName]")]
        public String subTestName
        {
            get { return fields.subTestName[this]; }
            set { fields.subTestName[this] = value; }
        }

        /// <summary>
        /// Stored as a decimal with 18 digits in all, two of them after the point, which leaves up
        /// to 16 before it.
        /// </summary>
        [DisplayName("From Value"), Size(18), Scale(2)]
        public Decimal? FromValue
        {
            get { return fields.FromValue[this]; }
            set { fields.FromValue[this] = value; }
        }

        /// <summary>
        /// New rows start with "-". The editor offers values from Common.LabePositiveNeagativeRow,
        /// and the column holds at most 10 characters.
        /// </summary>
        [DisplayName("Pos Neg"), Size(10), DefaultValue("-"), LookupEditor(typeof(Common.LabePositiveNeagativeRow), DialogType = "Common.LabePositiveNeagative"), QuickSearch]
        public String PosNeg
        {
            get { return fields.PosNeg[this]; }
            set { fields.PosNeg[this] = value; }
        }

        /// <summary>
        /// Remarks takes up to 5000 characters; FinalRemarks below takes up to 8000.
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
        /// Defaults to "Remarks" and is read-only in forms, so users pick nothing here. Its lookup
        /// source is Common.LabeOPtionRow.
        /// </summary>
        [DisplayName("Type"), Size(50), ReadOnly(true), DefaultValue("Remarks"), LookupEditor(typeof(Common.LabeOPtionRow), DialogType = "Common.LabeOPtion")]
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

        [DisplayName("Print Sr No"), SortOrder(11)]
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
        /// This property and every Trid-prefixed property after it is an expression over the jTrid
        /// join. Each one reflects the header row's value when read and is not a column of
        /// TestResultDetail.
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
        /// Header status code and its text. The header list handler hides headers whose
        /// Labestatuscode is 1.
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
        /// Insert, update and delete stamps taken from the header row, not from this line.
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

        /// <summary>
        /// Holds the header's IsActive. When a header is updated to -1, TestResultSaveHandler also
        /// sets IsActive to -1 on that header's rows in TestResultDetail.
        /// </summary>
        [DisplayName("Trid Is Active"), Expression("jTrid.[IsActive]")]
        public Int32? TridIsActive
        {
            get { return fields.TridIsActive[this]; }
            set { fields.TridIsActive[this] = value; }
        }

        /// <summary>
        /// The second constructor builds the row on a RowFields instance supplied by the caller.
        /// </summary>
        public TestResultDetailRow() : base() { }
        public TestResultDetailRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Properties reach their values only through these fields, so a new property needs a
        /// matching field here. Serenity pairs each field with the property of the same name to
        /// pick up its attributes, so names must match exactly, including the lower-case
        /// subTestName.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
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

    /// <summary>
    /// Serenity collects the string constants in these nested classes as permission keys in the
    /// form module:entity:action. The attributes on TestResultDetailRow name the TestResultDetail
    /// set.
    /// </summary>
    [NestedPermissionKeys, DisplayName("TestResult")]
    public class PermissionKeys
    {
        [DisplayName("TestResult")]
        public class TestResult
        {
            /// <summary>
            /// Keys for the header entity, kept separate from the detail-line keys below.
            /// </summary>
            public const string View = "TestResult:TestResult:View";
            public const string Create = "TestResult:TestResult:Create";
            public const string Update = "TestResult:TestResult:Update";
            public const string Delete = "TestResult:TestResult:Delete";
        }

        [DisplayName("TestResultDetail")]
        public class TestResultDetail
        {
            public const string View = "TestResult:TestResultDetail:View";
            public const string Create = "TestResult:TestResultDetail:Create";
            public const string Update = "TestResult:TestResultDetail:Update";
            public const string Delete = "TestResult:TestResultDetail:Delete";
        }

        /// <summary>
        /// Besides the four action keys, this class has a module-wide Access key that has no action
        /// part.
        /// </summary>
        [DisplayName("TransHostTestResultWidalTestDetail")]
        public class TransHostTestResultWidalTestDetail
        {
            public const string View = "TestResult:TransHostTestResultWidalTestDetail:View";
            public const string Create = "TestResult:TransHostTestResultWidalTestDetail:Create";
            public const string Update = "TestResult:TransHostTestResultWidalTestDetail:Update";
            public const string Delete = "TestResult:TransHostTestResultWidalTestDetail:Delete";

            /// <summary>
            /// The one key TransHostTestResultWidalTestDetailRow names for reading and changing its rows.
            /// </summary>
            public const string Access = "TestResult:TransHostTestResultWidalTestDetail";
        }
    }
}
