/*
 * Maps the TestResult table and joins in the lab registration and its patient for display-only
 * fields. Detail lines load and save with the row through a master-detail relation keyed on Trid.
 * The permission attributes gate every read, insert, update and delete, and the lookup script
 * shares the same view permission. Patient columns are SQL expressions over joins, so they can be
 * read and filtered but are not written back.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using TellaNex.LAB;
using TellaNex.LABENTRY;
using TellaNex.TestResult;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TellaNex.Docter
{
    /// <summary>
    /// cd is the lab registration for LabId, and cd1 is that registration's patient. Every patient
    /// expression below reads from cd1, so a missing registration or patient leaves those fields
    /// null.
    /// </summary>
    [ConnectionKey("Default"), Module("TestResult"), TableName("[dbo].[TestResult]")]
    [DisplayName("Test Result"), InstanceName("Test Result")]
    [ReadPermission("Docter:TestResult:View")]
    [InsertPermission("Docter:TestResult:Create")]
    [UpdatePermission("Docter:TestResult:Update")]
    [DeletePermission("Docter:TestResult:Delete")]
    [LeftJoin("cd", "Trans_HostLabRegistration", "cd.[Id] = T0.[LabId]")]
    [LeftJoin("cd1", "TransHostPatient", "cd1.[Id] = cd.[Patientid]")]
    [LookupScript("Docter.TestResult", Permission = "Docter:TestResult:View")]
    public sealed class TestResultRow : LoggingRow<TestResultRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get => fields.Id[this];
            set => fields.Id[this] = value;
        }

        /// <summary>
        /// VType is the name field for INameRow and quick search, and ReadOnly keeps it out of the
        /// editable form.
        /// </summary>
        [DisplayName("V Type"), Column("V_Type"), Size(10), QuickSearch]
        [NameProperty, LookupInclude, ReadOnly(true)]
        public String VType
        {
            get => fields.VType[this];
            set => fields.VType[this] = value;
        }

        [DisplayName("V No"), Column("V_No"), Size(12)]
        [LookupInclude, ReadOnly(true)]
        public String VNo
        {
            get => fields.VNo[this];
            set => fields.VNo[this] = value;
        }

        [DisplayName("V Date"), Column("V_Date"), NotNull, LookupInclude]
        public DateTime? VDate
        {
            get => fields.VDate[this];
            set => fields.VDate[this] = value;
        }

        /// <summary>
        /// Marked as a primary key besides the identity Id. It defaults to 1 and joins
        /// jSubDivision, which feeds SubDivisionName. The lookup offers only subdivisions whose
        /// IsActive is 1.
        /// </summary>
        [DisplayName("Sub Division"), DefaultValue(1), PrimaryKey, ForeignKey("[dbo].[MasterSubDivision]", "Id"), LeftJoin("jSubDivision"), TextualField("SubDivisionName"), LookupInclude]
        [LookupEditor(typeof(MasterSubDivisionRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterSubDivision")]
        public Int64? SubDivisionCode
        {
            get => fields.SubDivisionCode[this];
            set => fields.SubDivisionCode[this] = value;
        }

        [DisplayName("Sub Division Name"), Expression("jSubDivision.[SubDivisionName]"), LookupInclude]
        public String SubDivisionName
        {
            get => fields.SubDivisionName[this];
            set => fields.SubDivisionName[this] = value;
        }


        /// <summary>
        /// Required link to a lab registration. TextualField makes PatientName the displayed text,
        /// and the lookup lists only active registrations.
        /// </summary>
        [DisplayName("LAB"), Column("LabID"), NotNull, ForeignKey("[dbo].[Trans_HostLabRegistration]", "Id"), LeftJoin("LJP"), TextualField("PatientName")]
        [Serenity.ComponentModel.LookupEditor(typeof(TransHostLabRegistrationRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LABENTRY.TransHostLabRegistration")]
        [LookupInclude]
        public Int64? LabId
        {
            get => fields.LabId[this];
            set => fields.LabId[this] = value;
        }

        /// <summary>
        /// NotMapped because it has no column. Detail rows whose Trid equals this row's Id load and
        /// save together with it. IncludeColumns also pulls TestCode, TestName, TestOption and
        /// subTestName into each detail row.
        /// </summary>
        [DisplayName("Line Items"), MasterDetailRelation("Trid", IncludeColumns = "TestCode,TestName,TestOption,subTestName"), NotMapped]
        public List<TestResultDetailRow> LineItems1
        {
            get { return fields.LineItems1[this]; }
            set { fields.LineItems1[this] = value; }
        }

        [DisplayName("OptPat"), Expression("cd1.[OptPat]")]
        public string OptPat { get => fields.OptPat[this]; set => fields.OptPat[this] = value; }

        /// <summary>
        /// Joins six patient parts with " - ". ISNULL turns a missing OptPat, Age, AgeType or Sex
        /// into an empty string, but Uhid and PatientName are not wrapped. For example Uhid 1001,
        /// OptPat null, Age 34, AgeType Y and Sex F give "1001 -  - name - 34 - Y - F".
        /// </summary>
        [DisplayName("Patient Name"), Expression("(Convert(nvarchar(100),cd1.[Uhid]) + ' - ' + ISNULL(cd1.[OptPat], '')  + ' - ' + cd1.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),cd1.[Age]), '')+ ' - ' + ISNULL(cd1.[AgeType], '') + ' - ' + ISNULL(cd1.[Sex], ''))")]
        public string PatientName { get => fields.PatientName[this]; set => fields.PatientName[this] = value; }

        [Hidden, DisplayName("Age"), Expression("cd1.[Age]")]
        public Int32? Age { get => fields.Age[this]; set => fields.Age[this] = value; }

        [Hidden, DisplayName("Sex"), Expression("cd1.[Sex]")]
        public String Sex { get => fields.Sex[this]; set => fields.Sex[this] = value; }

        [Hidden, DisplayName("AgeType"), Expression("cd1.[AgeType]")]
        public String AgeType { get => fields.AgeType[this]; set => fields.AgeType[this] = value; }

        [DisplayName("OptGn"), Expression("cd1.[OptGn]")]
        public string OptGn { get => fields.OptGn[this]; set => fields.OptGn[this] = value; }

        [DisplayName("GName"), Expression("cd1.[GName]")]
        public string GName { get => fields.GName[this]; set => fields.GName[this] = value; }

        [Hidden, DisplayName("Uhid"), Expression("cd1.[Uhid]")]
        public Int64? Uhid { get => fields.Uhid[this]; set => fields.Uhid[this] = value; }

        [DisplayName("Address1"), Expression("cd1.[Address1]")]
        public string Address1 { get => fields.Address1[this]; set => fields.Address1[this] = value; }

        [DisplayName("Address2"), Expression("cd1.[Address2]")]
        public string Address2 { get => fields.Address2[this]; set => fields.Address2[this] = value; }

        [DisplayName("Mobile No"), Expression("cd1.[MobileNo]")]
        public string MobileNo { get => fields.MobileNo[this]; set => fields.MobileNo[this] = value; }

        [DisplayName("File Path"), Size(255)]
        public string FilePath { get => fields.FilePath[this]; set => fields.FilePath[this] = value; }

        /// <summary>
        /// Stored as an int column and cast to and from DocterstatusKind in the accessors. New rows
        /// default to DocterstatusKind.LAB.
        /// </summary>
        [DisplayName("status"), Column("labestatuscode"), DefaultValue(DocterstatusKind.LAB)]
        public DocterstatusKind? Labestatuscode { get => (DocterstatusKind?)fields.Labestatuscode[this]; set => fields.Labestatuscode[this] = (Int32?)value; }

        [DisplayName("Labestatus"), Size(255), Column("labestatus")]
        public String Labestatus { get => fields.Labestatus[this]; set => fields.Labestatus[this] = value; }

        /// <summary>
        /// Size(3) caps the value at three characters.
        /// </summary>
        [DisplayName("Prov Prnt"), Size(3)]
        public String ProvPrnt { get => fields.ProvPrnt[this]; set => fields.ProvPrnt[this] = value; }

        public TestResultRow()
        {
        }

        /// <summary>
        /// Lets Serenity build rows over a shared RowFields instance.
        /// </summary>
        public TestResultRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Fields have no initializers because Serenity fills them by reflection from the matching
        /// properties. A property without a field here would have no backing storage.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField VType;
            public StringField VNo;
            public DateTimeField VDate;
            public Int64Field SubDivisionCode;
            public Int64Field LabId;
            /// <summary>
            /// readonly because the list field object is created once and never replaced. Only the
            /// list it holds per row changes.
            /// </summary>
            public readonly RowListField<TestResultDetailRow> LineItems1;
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
