/*
 * Maps the TestResult table to a Serenity row that holds a lab result header, two detail lists
 * keyed by Trid, and patient details read through joins. The class-level joins chain from LabId to
 * a lab registration (cd) and from there to a patient record (cd1), and the Expression properties
 * read their values from cd1. The row also publishes a lookup script under the View permission,
 * carrying the fields marked LookupInclude.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;
using System;
using System.Collections.Generic;
namespace TellaNex.TestResult
{
    /// <summary>
    /// T0 is the alias of this row's own table, so the joins declared below start from
    /// TestResult.LabId.
    /// </summary>
    [ConnectionKey("Default"), Module("TestResult"), TableName("[dbo].[TestResult]")]
    [DisplayName("Test Result"), InstanceName("Test Result")]
    [ReadPermission("TestResult:TestResult:View")]
    [InsertPermission("TestResult:TestResult:Create")]
    [UpdatePermission("TestResult:TestResult:Update")]
    [DeletePermission("TestResult:TestResult:Delete")]
    [LeftJoin("cd", "Trans_HostLabRegistration", "cd.[Id] = T0.[LabId]")]
    [LeftJoin("cd1", "TransHostPatient", "cd1.[Id] = cd.[Patientid]")]
    [LookupScript("TestResult.TestResult", Permission = "TestResult:TestResult:View")]
    public sealed class TestResultRow : LoggingRow<TestResultRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns the value on insert, and IdProperty makes it the key
        /// that IIdRow exposes.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public long? Id { get => fields.Id[this]; set => fields.Id[this] = value; }


        /// <summary>
        /// NameProperty makes VType the display text that INameRow exposes, and QuickSearch lets
        /// grid searches match it; ReadOnly keeps it out of editable form input.
        /// </summary>
        [DisplayName("V Type"), ReadOnly(true), Column("V_Type"), Size(10), QuickSearch, NameProperty,LookupInclude]
        public string VType { get => fields.VType[this]; set => fields.VType[this] = value; }

        [DisplayName("V No"), ReadOnly(true), Column("V_No"), Size(12),LookupInclude]
        public string VNo { get => fields.VNo[this]; set => fields.VNo[this] = value; }

        /// <summary>
        /// NotNull makes a value required when the row is saved.
        /// </summary>
        [DisplayName("V Date"), Column("V_Date"), NotNull,LookupInclude]
        public System.DateTime? VDate { get => fields.VDate[this]; set => fields.VDate[this] = value; }

        /// <summary>
        /// New rows start at 1. The lookup offers only sub-divisions whose IsActive is 1 and lets
        /// the user add one in place. The jSubDivision join feeds SubDivisionName, and this column
        /// is flagged PrimaryKey as well as Id.
        /// </summary>
        [DisplayName("Sub Division"), ForeignKey("[dbo].[MasterSubDivision]", "Id"), LeftJoin("jSubDivision"), TextualField("SubDivisionName")]
        [DefaultValue(1)]
        [PrimaryKey]
        [LookupEditor(typeof(TellaNex.LAB.MasterSubDivisionRow),InplaceAdd =true,FilterField = "IsActive",FilterValue = "1" ,DialogType = "LAB.MasterSubDivision")]
        [LookupInclude]
        public long? SubDivisionCode { get => fields.SubDivisionCode[this]; set => fields.SubDivisionCode[this] = value; }

        [DisplayName("Sub Division Name"), Expression("jSubDivision.[SubDivisionName]"),LookupInclude]
        public string SubDivisionName { get => fields.SubDivisionName[this]; set => fields.SubDivisionName[this] = value; }


        /// <summary>
        /// This foreign key joins the same registration table a second time as LJP, apart from the
        /// class-level cd join. The editor's text comes from PatientName, and SortOrder(5, true)
        /// adds a descending sort on this column at priority 5.
        /// </summary>
        [DisplayName("LAB"), Column("LabID"), NotNull, ForeignKey("[dbo].[Trans_HostLabRegistration]", "Id"), LeftJoin("LJP"), TextualField("PatientName")]
        [LookupEditor(typeof(TellaNex.Lookups.LabRegistrationLookup), AutoComplete = true)]
        [SortOrder(5,true)]
        [LookupInclude]
        public long? LabId { get => fields.LabId[this]; set => fields.LabId[this] = value; }

        /// <summary>
        /// Detail rows whose Trid equals this row's Id are loaded and saved with the master.
        /// IncludeColumns adds those expression columns to each detail row, and NotMapped means
        /// there is no column for the list itself.
        /// </summary>
        [MasterDetailRelation("Trid", IncludeColumns = "TestCode,TestName,TestOption,subTestName")]
        [DisplayName("Line Items"), NotMapped]
        public List<TestResultDetailRow> LineItems
        {
            get => Fields.LineItems[this];
            set => Fields.LineItems[this] = value;
        }

        /// <summary>
        /// A second detail set is linked by the same Trid key and includes only TestCode and
        /// WidalTestName.
        /// </summary>
        [MasterDetailRelation("Trid", IncludeColumns = "TestCode,WidalTestName")]
        [DisplayName("Line Items1"), NotMapped]
        public List<TransHostTestResultWidalTestDetailRow> LineItems1
        {
            get => Fields.LineItems1[this];
            set => Fields.LineItems1[this] = value;
        }

        [DisplayName("OptPat"), Expression("cd1.[OptPat]")]
        public string OptPat { get => fields.OptPat[this]; set => fields.OptPat[this] = value; }
                
        /// <summary>
        /// Null optional parts become empty strings, but a null Uhid or PatientName makes the whole
        /// text null. Example: Uhid 12, OptPat null, name Asha, Age 30, AgeType Y, Sex null gives
        /// "12 -  - Asha - 30 - Y - ".
        /// </summary>
        [DisplayName("Patient Name"), Expression("(Convert(nvarchar(100),cd1.[Uhid]) + ' - ' + ISNULL(cd1.[OptPat], '')  + ' - ' + cd1.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),cd1.[Age]), '')+ ' - ' + ISNULL(cd1.[AgeType], '') + ' - ' + ISNULL(cd1.[Sex], ''))")]
        public string PatientName { get => fields.PatientName[this]; set => fields.PatientName[this] = value; }
                
        /// <summary>
        /// Age, Sex, AgeType and Uhid are marked Hidden, so they are not shown on screen, but their
        /// values can still be read from the join.
        /// </summary>
        [DisplayName("Age"), Expression("cd1.[Age]"),Hidden]
        public int? Age { get => fields.Age[this]; set => fields.Age[this] = value; }
                
        [DisplayName("Sex"), Expression("cd1.[Sex]"),Hidden]
        public string Sex { get => fields.Sex[this]; set => fields.Sex[this] = value; }
                
        [DisplayName("AgeType"), Expression("cd1.[AgeType]"),Hidden]
        public string AgeType { get => fields.AgeType[this]; set => fields.AgeType[this] = value; }
                
        [DisplayName("OptGn"), Expression("cd1.[OptGn]")]
        public string OptGn { get => fields.OptGn[this]; set => fields.OptGn[this] = value; }
                
        [DisplayName("GName"), Expression("cd1.[GName]")]
        public string GName { get => fields.GName[this]; set => fields.GName[this] = value; }
                
        [DisplayName("Uhid"), Expression("cd1.[Uhid]"),Hidden]
        public long? Uhid { get => fields.Uhid[this]; set => fields.Uhid[this] = value; }
                
        [DisplayName("Address1"), Expression("cd1.[Address1]")]
        public string Address1 { get => fields.Address1[this]; set => fields.Address1[this] = value; }

        [DisplayName("Address2"), Expression("cd1.[Address2]")]
        public string Address2 { get => fields.Address2[this]; set => fields.Address2[this] = value; }
                
        [DisplayName("Mobile No"), Expression("cd1.[MobileNo]")]
        public string MobileNo { get => fields.MobileNo[this]; set => fields.MobileNo[this] = value; }

        [DisplayName("File Path"), Size(255)]
        public string FilePath { get => fields.FilePath[this]; set => fields.FilePath[this] = value; }

        /// <summary>
        /// The value is stored as an int and cast to and from the enum, and new rows start at
        /// DocterstatusKind.LAB.
        /// </summary>
        [DisplayName("status"), Column("labestatuscode"), DefaultValue(DocterstatusKind.LAB)]
        public DocterstatusKind? Labestatuscode { get => (DocterstatusKind?) fields.Labestatuscode[this]; set => fields.Labestatuscode[this] = (int?) value; }

        [DisplayName("Labestatus"), Column("labestatus"), Size(255)]
        public string Labestatus { get => fields.Labestatus[this]; set => fields.Labestatus[this] = value; }

        [DisplayName("Prov Prnt"), Size(3)]
        public string ProvPrnt { get => fields.ProvPrnt[this]; set => fields.ProvPrnt[this] = value; }

        /// <summary>
        /// The parameterless constructor uses the shared field set, and the other constructor takes
        /// one that is passed in.
        /// </summary>
        public TestResultRow() : base() { }
        public TestResultRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Holds one field object per property, and each property above reads and writes its value
        /// through the matching field.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField VType;
            public StringField VNo;
            public DateTimeField VDate;
            public Int64Field SubDivisionCode;
            public Int64Field LabId;
            public readonly RowListField<TestResultDetailRow> LineItems;
            public readonly RowListField<TransHostTestResultWidalTestDetailRow> LineItems1;
            public StringField FilePath;
            public Int32Field Labestatuscode;
            public StringField Labestatus;
            public StringField ProvPrnt;
            public StringField SubDivisionName;
            public StringField OptPat;
            public StringField PatientName;
            public Int64Field Uhid;
            public StringField Address1;
            public StringField Address2;
            public Int32Field Age;
            public StringField Sex;
            public StringField AgeType;
            public StringField OptGn;
            public StringField GName;
            public StringField MobileNo;
        }
    }
}
