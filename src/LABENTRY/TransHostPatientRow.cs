/*
 * Maps the TransHostPatient table to a row of patient identity, demographic, contact and doctor
 * fields. Fields marked LookupInclude are published through the LABENTRY.TransHostPatient lookup
 * script to users with view permission. Each property reads and writes through the same-named
 * entry in RowFields, so the two must stay in step. Doctor and referring doctor each left-join the
 * doctor table under their own alias, and the joined names come back as DoctorName and
 * reDoctorName.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.LABENTRY;

[ConnectionKey("Default"), Module("LABENTRY"), TableName("[dbo].[TransHostPatient]")]
[DisplayName("Trans Host Patient"), InstanceName("Trans Host Patient")]
[ReadPermission("LABENTRY:TransHostPatient:View")]
[InsertPermission("LABENTRY:TransHostPatient:Create")]
[UpdatePermission("LABENTRY:TransHostPatient:Update")]
[DeletePermission("LABENTRY:TransHostPatient:Delete")]
[LookupScript("LABENTRY.TransHostPatient", Permission = "LABENTRY:TransHostPatient:View")]
public sealed class TransHostPatientRow : LoggingRow<TransHostPatientRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// The database generates this value on insert, and retrieve and delete requests use it as the
    /// key.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public Int64? Id
    {
        get { return fields.Id[this]; }
        set { fields.Id[this] = value; }
    }

    /// <summary>
    /// Chosen from the Common.OptPat lookup and stored as its key text, up to ten characters.
    /// </summary>
    [DisplayName("Opt Pat"), Size(10), LookupInclude]
    [LookupEditor(typeof(Common.OptPatRow), DialogType = "Common.OptPat")]
    public string OptPat
    {
        get { return fields.OptPat[this]; }
        set { fields.OptPat[this] = value; }
    }

    /// <summary>
    /// Required on save. Quick search includes it, so typing part of a name in the list filters on
    /// this column.
    /// </summary>
    [DisplayName("Patient Name"), Size(100), NotNull, QuickSearch, LookupInclude]
    public string PatientName
    {
        get { return fields.PatientName[this]; }
        set { fields.PatientName[this] = value; }
    }
    /// <summary>
    /// Search and display text built in SQL from Uhid, OptPat, name, age, age type and sex.
    /// </summary>
    [DisplayName("Patient Name"), Size(100), QuickSearch, NameProperty, LookupInclude, Expression("(Convert(nvarchar(100),T0.[Uhid]) + ' - ' + ISNULL(T0.[OptPat], '')  + ' - ' + T0.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),T0.[Age]), '')+ ' - ' + ISNULL(T0.[AgeType], '') + ' - ' + ISNULL(T0.[Sex], ''))")]
    public string PatientName1
    {
        // ISNULL turns a missing OptPat, Age, AgeType or Sex into an empty segment. For example,
        // Uhid 7 with no OptPat gives text starting "7 -  - " and then the name.
        get { return fields.PatientName1[this]; }
        set { fields.PatientName1[this] = value; }
    }

    /// <summary>
    /// Mapped to the UHID column. On create the save handler fills it with one more than the
    /// current maximum.
    /// </summary>
    [DisplayName("UHID"), Column("UHID"), LookupInclude]
    public Int64? Uhid
    {
        get { return fields.Uhid[this]; }
        set { fields.Uhid[this] = value; }
    }

    [DisplayName("Address1"), Size(255), LookupInclude]
    public string Address1
    {
        get { return fields.Address1[this]; }
        set { fields.Address1[this] = value; }
    }

    [DisplayName("Address2"), Size(255), LookupInclude]
    public string Address2
    {
        get { return fields.Address2[this]; }
        set { fields.Address2[this] = value; }
    }

    [DisplayName("Age"), LookupInclude]
    public Int32? Age
    {
        get { return fields.Age[this]; }
        set { fields.Age[this] = value; }
    }

    /// <summary>
    /// Sex and AgeType are stored as key text from their Common lookups, up to 25 characters each.
    /// </summary>
    [DisplayName("Sex"), Size(25), LookupInclude]

    [LookupEditor(typeof(Common.OptSexRow), DialogType = "Common.OptSex")]
    public string Sex
    {
        get { return fields.Sex[this]; }
        set { fields.Sex[this] = value; }
    }

    [DisplayName("Age Type"), Size(25), LookupInclude]

    [LookupEditor(typeof(Common.OptAgeTypeRow), DialogType = "Common.OptAgeType")]
    public string AgeType
    {
        get { return fields.AgeType[this]; }
        set { fields.AgeType[this] = value; }
    }

    [DisplayName("Opt Gn"), Column("OptGN"), Size(10), LookupInclude]
    [LookupEditor(typeof(Common.OptGnRow), DialogType = "Common.OptGn")]
    public string OptGn
    {
        get { return fields.OptGn[this]; }
        set { fields.OptGn[this] = value; }
    }

    [DisplayName("G Name"), Size(50), LookupInclude]
    public string GName
    {
        get { return fields.GName[this]; }
        set { fields.GName[this] = value; }
    }

    /// <summary>
    /// The join aliased jMasterDoctor supplies DoctorName. The editor lists only doctors with
    /// IsActive equal to 1 and lets a user add one in place.
    /// </summary>
    [DisplayName("Doctor"), PrimaryKey, ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jMasterDoctor"), TextualField("DoctorName"), LookupInclude]
    [LookupEditor(typeof(LAB.MasterDoctorRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterDoctor")]
    public Int64? DoctorCode
    {
        get { return fields.DoctorCode[this]; }
        set { fields.DoctorCode[this] = value; }
    }

    /// <summary>
    /// Same doctor table as DoctorCode but joined as jMasterDoctor1, so the two doctor names come
    /// from separate joins and do not collide.
    /// </summary>
    [DisplayName("Re Doctor"), PrimaryKey, ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jMasterDoctor1"), TextualField("reDoctorName"), LookupInclude]
    [LookupEditor(typeof(LAB.MasterDoctorRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterDoctor")]
    public Int64? RefDoctorCode
    {
        get { return fields.RefDoctorCode[this]; }
        set { fields.RefDoctorCode[this] = value; }
    }

    [DisplayName("Phone No"), Size(50), LookupInclude]
    public string PhoneNo
    {
        get { return fields.PhoneNo[this]; }
        set { fields.PhoneNo[this] = value; }
    }

    [DisplayName("Mobile No"), Size(25), LookupInclude]
    public string MobileNo
    {
        get { return fields.MobileNo[this]; }
        set { fields.MobileNo[this] = value; }
    }

    [DisplayName("ABDMID"), Size(25), LookupInclude]
    public string ABDMID
    {
        get { return fields.ABDMID[this]; }
        set { fields.ABDMID[this] = value; }
    }

    /// <summary>
    /// Computed from the join, so it is filled on list and retrieve but is not written back to
    /// TransHostPatient.
    /// </summary>
    [DisplayName("Doctor"), Expression("jMasterDoctor.[DoctorName]"), LookupInclude]
    public string DoctorName
    {
        get { return fields.DoctorName[this]; }
        set { fields.DoctorName[this] = value; }
    }

    /// <summary>
    /// Works like DoctorName but reads through the jMasterDoctor1 join for the referring doctor.
    /// </summary>
    [DisplayName("ref Doctor"), Expression("jMasterDoctor1.[DoctorName]"), LookupInclude]
    public string reDoctorName
    {
        get { return fields.reDoctorName[this]; }
        set { fields.reDoctorName[this] = value; }
    }

    /// <summary>
    /// Builds a row on the shared field set for this row type.
    /// </summary>
    public TransHostPatientRow()
            : base()
    {
    }

    /// <summary>
    /// Builds a row on a given field set instead of the shared one.
    /// </summary>
    public TransHostPatientRow(RowFields fields)
            : base(fields)
    {
    }

    /// <summary>
    /// Holds one field object per column. Each property indexes into these with the row instance,
    /// and the logging base class adds its own fields.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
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
        public Int64Field DoctorCode;
        public Int64Field RefDoctorCode;
        public StringField PhoneNo;
        public StringField MobileNo;
        public StringField DoctorName;
        public StringField reDoctorName;
        public StringField PatientName1;
        public StringField ABDMID;
    }
}
