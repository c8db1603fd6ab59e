/*
 * Maps the [dbo].[Trans_Host_IPDRegistration] table on the Default connection to a Serenity row
 * that the framework uses for grids, forms, lookups and permission checks. The stored columns are
 * a generated DocId, the registration values and five foreign keys: Uhidno, RoomCode, CaseCode,
 * DoctorCode and RefDoctorCode. Each key has its own LEFT JOIN alias, and the properties between
 * Discharge and QRURL are SQL expressions over those aliases, so one SELECT returns the
 * registration together with columns from the joined TransHostPatient, room, case and doctor rows.
 * Every property reads and writes through the same-named field in the nested RowFields class,
 * which Serenity matches by name, so a property and its field must be renamed together.
 */
using System;
using System.ComponentModel;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;

namespace TellaNex.IPD;

/// <summary>
/// Read and modify both need the same IPD:TransHostIpdRegistration permission. The lookup script
/// publishes only the LookupInclude properties to clients holding that permission, so adding
/// LookupInclude to a property sends its value to every such client.
/// </summary>
[ConnectionKey("Default"), Module("IPD"), TableName("[dbo].[Trans_Host_IPDRegistration]")]
[DisplayName("Trans Host Ipd Registration"), InstanceName("Trans Host Ipd Registration")]
[ReadPermission("IPD:TransHostIpdRegistration")]
[ModifyPermission("IPD:TransHostIpdRegistration")]
[LookupScript("IPD.TransHostIpdRegistration", Permission = "IPD:TransHostIpdRegistration")]
public sealed class TransHostIpdRegistrationRow : LoggingRow<TransHostIpdRegistrationRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity means the database generates this value on insert, so a new row leaves it null
    /// until saved. IdProperty makes it the key that satisfies IIdRow for loads, updates and
    /// deletes.
    /// </summary>
    [DisplayName("Doc Id"), Identity, IdProperty, LookupInclude]
    public long? DocId
    {
        get => fields.DocId[this];
        set => fields.DocId[this] = value;
    }

    /// <summary>
    /// Stores the Id of a [dbo].[TransHostPatient] row, joined as jUhidno, which every Uhidno*
    /// expression below depends on. The grid and editor show UhidnoOptPat as its text. The editor
    /// offers only patients whose IsActive is 1 and can open the LABENTRY.TransHostPatient dialog
    /// to add one in place. NotNull makes a save without a value fail validation.
    /// </summary>
    [DisplayName("Uhidno"), NotNull, ForeignKey("[dbo].[TransHostPatient]", "Id"), LeftJoin("jUhidno"), TextualField("UhidnoOptPat"), LookupInclude]
    [LookupEditor(typeof(TellaNex.LABENTRY.TransHostPatientRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1",DialogType = "LABENTRY.TransHostPatient")]
    public long? Uhidno
    {
        get => fields.Uhidno[this];
        set => fields.Uhidno[this] = value;
    }

    /// <summary>
    /// NamePropertyAttribute makes VType the name field for INameRow, so it is the text shown for
    /// this row in lookups and titles. QuickSearch includes it in the grid's quick search filter.
    /// Size(10) limits input to ten characters.
    /// </summary>
    [DisplayName("V Type"), Column("V_Type"), Size(10), QuickSearch, NamePropertyAttribute, LookupInclude]
    public string VType
    {
        get => fields.VType[this];
        set => fields.VType[this] = value;
    }

    /// <summary>
    /// ReadOnly(true) shows the value in the form but does not let the user edit it there. It is a
    /// string of up to twelve characters, not a number, so it sorts as text: "10" comes before "9".
    /// </summary>
    [DisplayName("V No"), Column("V_No"), Size(12), LookupInclude, ReadOnly(true)]
    public string VNo
    {
        get => fields.VNo[this];
        set => fields.VNo[this] = value;
    }
    
    [DisplayName("V Date"), Column("V_Date")]
    public DateTime? VDate
    {
        get => fields.VDate[this];
        set => fields.VDate[this] = value;
    }

    /// <summary>
    /// The column holds at most five characters, enough for a value like "09:30". The default is
    /// declared as the literal "Now", which is what the editor receives for a new record.
    /// </summary>
    [DisplayName("V Time"), Column("V_Time"), Size(5), DefaultValue("Now")]
    public string VTime
    {
        get => fields.VTime[this];
        set => fields.VTime[this] = value;
    }



    /// <summary>
    /// References [dbo].[Master_Host_Room] by its RoomCode column, not by an Id, and is joined as
    /// jRoomCode. The editor uses the Roomookup lookup with autocomplete and, unlike the other
    /// keys, has no IsActive filter and no in-place add.
    /// </summary>
    [DisplayName("Room Code"), NotNull, ForeignKey("[dbo].[Master_Host_Room]", "RoomCode"), LeftJoin("jRoomCode"), TextualField("RoomCodeRoomNo"), LookupInclude]
    [LookupEditor(typeof(TellaNex.Lookups.Roomookup),AutoComplete = true)]
    public long? RoomCode
    {
        get => fields.RoomCode[this];
        set => fields.RoomCode[this] = value;
    }

    /// <summary>
    /// Joined as jCaseCode and shown through CaseCodeCaseName. Required makes the editor demand a
    /// value, and the lookup lists only cases whose IsActive is 1.
    /// </summary>
    [DisplayName("Case Code"),Required, ForeignKey("[dbo].[Master_Case]", "CaseCode"), LeftJoin("jCaseCode"), TextualField("CaseCodeCaseName")]
    [LookupEditor(typeof(TellaNex.Opdmaster.MasterCaseRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1",DialogType = "Opdmaster.MasterCase")]
    public long? CaseCode
    {
        get => fields.CaseCode[this];
        set => fields.CaseCode[this] = value;
    }

    /// <summary>
    /// The consulting doctor. It points at [dbo].[MasterDoctor] like RefDoctorCode, so the two keys
    /// need the separate aliases jDoctorCode and jRefDoctorCode. With a single alias, both sets of
    /// doctor expressions would read from the same joined row.
    /// </summary>
    [DisplayName("Doctor Code"),Required, ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jDoctorCode"), TextualField("DoctorCodeDoctorName")]
    [LookupEditor(typeof(TellaNex.LAB.MasterDoctorRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1",DialogType = "LAB.MasterDoctor")]
    public long? DoctorCode
    {
        get => fields.DoctorCode[this];
        set => fields.DoctorCode[this] = value;
    }

    /// <summary>
    /// Same table, filter and dialog as DoctorCode, but joined as jRefDoctorCode. All
    /// RefDoctorCode* expressions read through that alias, so the referring doctor's details can
    /// differ from the consulting doctor's in the same result row.
    /// </summary>
    [DisplayName("Ref Doctor Code"),Required, ForeignKey("[dbo].[MasterDoctor]", "Id"), LeftJoin("jRefDoctorCode"), TextualField("RefDoctorCodeDoctorName")]
    [LookupEditor(typeof(TellaNex.LAB.MasterDoctorRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1",DialogType = "LAB.MasterDoctor")]
    public long? RefDoctorCode
    {
        get => fields.RefDoctorCode[this];
        set => fields.RefDoctorCode[this] = value;
    }

    /// <summary>
    /// Free text of up to 1000 characters. Complaint below has the same limit.
    /// </summary>
    [DisplayName("Disease"), Size(1000)]
    public string Disease
    {
        get => fields.Disease[this];
        set => fields.Disease[this] = value;
    }

    [DisplayName("Complaint"), Size(1000)]
    public string Complaint
    {
        get => fields.Complaint[this];
        set => fields.Complaint[this] = value;
    }

    /// <summary>
    /// Exposes the stored integer as the IPDstatusKind enum. The column is mapped by an Int64Field,
    /// so no enum type reaches the database.
    /// </summary>
    [DisplayName("Discharge")]
    public IPDstatusKind? Discharge
    {
        // The getter casts long? to the enum and the setter casts back. A null stays null, and a
        // stored number with no matching enum member still comes back as an enum holding that
        // number.
        get => (IPDstatusKind?)fields.Discharge[this];
        set => fields.Discharge[this] = (long?)value;
    }

    /// <summary>
    /// Builds one display string from the joined TransHostPatient row by joining six parts with " -
    /// ". For Uhid 1024, OptPat 'Mr', PatientName 'A', Age 30, AgeType 'Y' and Sex 'M', the result
    /// is "1024 - Mr - A - 30 - Y - M". OptPat, Age, AgeType and Sex are wrapped in ISNULL, so a
    /// missing one leaves an empty segment. Uhid and PatientName are not wrapped, so with SQL
    /// Server's default null concatenation a NULL in either makes the whole text NULL.
    /// </summary>
    [DisplayName("UHID PatientName"), Expression("(Convert(nvarchar(100),jUhidno.[Uhid]) + ' - ' + ISNULL(jUhidno.[OptPat], '')  + ' - ' + jUhidno.[PatientName] + ' - ' + ISNULL(Convert(nvarchar(100),jUhidno.[Age]), '')+ ' - ' + ISNULL(jUhidno.[AgeType], '') + ' - ' + ISNULL(jUhidno.[Sex], ''))")]
    public string UhidnoOptPat
    {
        get => fields.UhidnoOptPat[this];
        set => fields.UhidnoOptPat[this] = value;
    }
    
    /// <summary>
    /// From here through UhidnoIsActive, each property is a plain column of the jUhidno join. These
    /// values come from the SELECT, not from columns of this table. They are null when Uhidno
    /// matches no TransHostPatient row, because the join is a LEFT JOIN.
    /// </summary>
    [DisplayName("Uhidno Patient Name"), Expression("jUhidno.[PatientName]")]
    public string UhidnoPatientName
    {
        get => fields.UhidnoPatientName[this];
        set => fields.UhidnoPatientName[this] = value;
    }

    [DisplayName("Uhidno Patient Name1"), Expression("jUhidno.[PatientName1]")]
    public string UhidnoPatientName1
    {
        get => fields.UhidnoPatientName1[this];
        set => fields.UhidnoPatientName1[this] = value;
    }

    /// <summary>
    /// The UHID column of the joined patient row, not the foreign key. Uhidno holds that row's Id,
    /// so the two numbers can differ.
    /// </summary>
    [DisplayName("Uhidno Uhid"), Expression("jUhidno.[UHID]")]
    public long? UhidnoUhid
    {
        get => fields.UhidnoUhid[this];
        set => fields.UhidnoUhid[this] = value;
    }

    [DisplayName("Uhidno Address1"), Expression("jUhidno.[Address1]")]
    public string UhidnoAddress1
    {
        get => fields.UhidnoAddress1[this];
        set => fields.UhidnoAddress1[this] = value;
    }

    [DisplayName("Uhidno Address2"), Expression("jUhidno.[Address2]")]
    public string UhidnoAddress2
    {
        get => fields.UhidnoAddress2[this];
        set => fields.UhidnoAddress2[this] = value;
    }

    [DisplayName("Uhidno Age"), Expression("jUhidno.[Age]")]
    public int? UhidnoAge
    {
        get => fields.UhidnoAge[this];
        set => fields.UhidnoAge[this] = value;
    }

    [DisplayName("Uhidno Sex"), Expression("jUhidno.[Sex]")]
    public string UhidnoSex
    {
        get => fields.UhidnoSex[this];
        set => fields.UhidnoSex[this] = value;
    }

    [DisplayName("Uhidno Age Type"), Expression("jUhidno.[AgeType]")]
    public string UhidnoAgeType
    {
        get => fields.UhidnoAgeType[this];
        set => fields.UhidnoAgeType[this] = value;
    }

    [DisplayName("Uhidno Opt Gn"), Expression("jUhidno.[OptGn]")]
    public string UhidnoOptGn
    {
        get => fields.UhidnoOptGn[this];
        set => fields.UhidnoOptGn[this] = value;
    }

    [DisplayName("Uhidno G Name"), Expression("jUhidno.[GName]")]
    public string UhidnoGName
    {
        get => fields.UhidnoGName[this];
        set => fields.UhidnoGName[this] = value;
    }

    [DisplayName("Uhidno Doctor Code"), Expression("jUhidno.[DoctorCode]")]
    public long? UhidnoDoctorCode
    {
        get => fields.UhidnoDoctorCode[this];
        set => fields.UhidnoDoctorCode[this] = value;
    }

    [DisplayName("Uhidno Ref Doctor Code"), Expression("jUhidno.[RefDoctorCode]")]
    public long? UhidnoRefDoctorCode
    {
        get => fields.UhidnoRefDoctorCode[this];
        set => fields.UhidnoRefDoctorCode[this] = value;
    }

    [DisplayName("Uhidno Phone No"), Expression("jUhidno.[PhoneNo]")]
    public string UhidnoPhoneNo
    {
        get => fields.UhidnoPhoneNo[this];
        set => fields.UhidnoPhoneNo[this] = value;
    }

    [DisplayName("Uhidno Mobile No"), Expression("jUhidno.[MobileNo]")]
    public string UhidnoMobileNo
    {
        get => fields.UhidnoMobileNo[this];
        set => fields.UhidnoMobileNo[this] = value;
    }

    [DisplayName("Uhidno Insert Date"), Expression("jUhidno.[InsertDate]")]
    public DateTime? UhidnoInsertDate
    {
        get => fields.UhidnoInsertDate[this];
        set => fields.UhidnoInsertDate[this] = value;
    }

    [DisplayName("Uhidno Insert User Id"), Expression("jUhidno.[InsertUserId]")]
    public int? UhidnoInsertUserId
    {
        get => fields.UhidnoInsertUserId[this];
        set => fields.UhidnoInsertUserId[this] = value;
    }

    [DisplayName("Uhidno Update Date"), Expression("jUhidno.[UpdateDate]")]
    public DateTime? UhidnoUpdateDate
    {
        get => fields.UhidnoUpdateDate[this];
        set => fields.UhidnoUpdateDate[this] = value;
    }

    [DisplayName("Uhidno Update User Id"), Expression("jUhidno.[UpdateUserId]")]
    public int? UhidnoUpdateUserId
    {
        get => fields.UhidnoUpdateUserId[this];
        set => fields.UhidnoUpdateUserId[this] = value;
    }

    [DisplayName("Uhidno Delete Date"), Expression("jUhidno.[DeleteDate]")]
    public DateTime? UhidnoDeleteDate
    {
        get => fields.UhidnoDeleteDate[this];
        set => fields.UhidnoDeleteDate[this] = value;
    }

    [DisplayName("Uhidno Delete User Id"), Expression("jUhidno.[DeleteUserId]")]
    public int? UhidnoDeleteUserId
    {
        get => fields.UhidnoDeleteUserId[this];
        set => fields.UhidnoDeleteUserId[this] = value;
    }

    /// <summary>
    /// The joined patient's IsActive flag as an int. The Uhidno editor filters on this same column
    /// with the value 1, so a registration can still point at a patient that the editor no longer
    /// offers.
    /// </summary>
    [DisplayName("Uhidno Is Active"), Expression("jUhidno.[IsActive]")]
    public int? UhidnoIsActive
    {
        get => fields.UhidnoIsActive[this];
        set => fields.UhidnoIsActive[this] = value;
    }

    /// <summary>
    /// From here through RoomCodeIsActive, each property reads the jRoomCode join. RoomCodeRoomNo
    /// is the text the RoomCode editor and grid show for the key.
    /// </summary>
    [DisplayName("Room Code Room No"), Expression("jRoomCode.[RoomNo]")]
    public string RoomCodeRoomNo
    {
        get => fields.RoomCodeRoomNo[this];
        set => fields.RoomCodeRoomNo[this] = value;
    }

    [DisplayName("Room Code Room Desc"), Expression("jRoomCode.[RoomDesc]")]
    public string RoomCodeRoomDesc
    {
        get => fields.RoomCodeRoomDesc[this];
        set => fields.RoomCodeRoomDesc[this] = value;
    }

    [DisplayName("Room Code Room Category Code"), Expression("jRoomCode.[RoomCategoryCode]")]
    public long? RoomCodeRoomCategoryCode
    {
        get => fields.RoomCodeRoomCategoryCode[this];
        set => fields.RoomCodeRoomCategoryCode[this] = value;
    }

    [DisplayName("Room Code Nursing Station Code"), Expression("jRoomCode.[NursingStationCode]")]
    public long? RoomCodeNursingStationCode
    {
        get => fields.RoomCodeNursingStationCode[this];
        set => fields.RoomCodeNursingStationCode[this] = value;
    }

    /// <summary>
    /// Read as decimal, while the doctor charge columns further down are read as double. Values
    /// from the two groups come back as different numeric types.
    /// </summary>
    [DisplayName("Room Code Room Charges"), Expression("jRoomCode.[RoomCharges]")]
    public decimal? RoomCodeRoomCharges
    {
        get => fields.RoomCodeRoomCharges[this];
        set => fields.RoomCodeRoomCharges[this] = value;
    }

    [DisplayName("Room Code Ipd No"), Expression("jRoomCode.[IPDNo]")]
    public string RoomCodeIpdNo
    {
        get => fields.RoomCodeIpdNo[this];
        set => fields.RoomCodeIpdNo[this] = value;
    }

    [DisplayName("Room Code Reg No"), Expression("jRoomCode.[RegNo]")]
    public int? RoomCodeRegNo
    {
        get => fields.RoomCodeRegNo[this];
        set => fields.RoomCodeRegNo[this] = value;
    }

    [DisplayName("Room Code Type"), Expression("jRoomCode.[Type]")]
    public string RoomCodeType
    {
        get => fields.RoomCodeType[this];
        set => fields.RoomCodeType[this] = value;
    }

    [DisplayName("Room Code Insert Date"), Expression("jRoomCode.[InsertDate]")]
    public DateTime? RoomCodeInsertDate
    {
        get => fields.RoomCodeInsertDate[this];
        set => fields.RoomCodeInsertDate[this] = value;
    }

    [DisplayName("Room Code Insert User Id"), Expression("jRoomCode.[InsertUserId]")]
    public int? RoomCodeInsertUserId
    {
        get => fields.RoomCodeInsertUserId[this];
        set => fields.RoomCodeInsertUserId[this] = value;
    }

    [DisplayName("Room Code Update Date"), Expression("jRoomCode.[UpdateDate]")]
    public DateTime? RoomCodeUpdateDate
    {
        get => fields.RoomCodeUpdateDate[this];
        set => fields.RoomCodeUpdateDate[this] = value;
    }

    [DisplayName("Room Code Update User Id"), Expression("jRoomCode.[UpdateUserId]")]
    public int? RoomCodeUpdateUserId
    {
        get => fields.RoomCodeUpdateUserId[this];
        set => fields.RoomCodeUpdateUserId[this] = value;
    }

    [DisplayName("Room Code Delete Date"), Expression("jRoomCode.[DeleteDate]")]
    public DateTime? RoomCodeDeleteDate
    {
        get => fields.RoomCodeDeleteDate[this];
        set => fields.RoomCodeDeleteDate[this] = value;
    }

    [DisplayName("Room Code Delete User Id"), Expression("jRoomCode.[DeleteUserId]")]
    public int? RoomCodeDeleteUserId
    {
        get => fields.RoomCodeDeleteUserId[this];
        set => fields.RoomCodeDeleteUserId[this] = value;
    }

    [DisplayName("Room Code Is Active"), Expression("jRoomCode.[IsActive]")]
    public int? RoomCodeIsActive
    {
        get => fields.RoomCodeIsActive[this];
        set => fields.RoomCodeIsActive[this] = value;
    }

    /// <summary>
    /// From here through CaseCodeIsActive, each property reads the jCaseCode join. CaseCodeCaseName
    /// is the TextualField for the CaseCode key.
    /// </summary>
    [DisplayName("Case Code Case Name"), Expression("jCaseCode.[CaseName]")]
    public string CaseCodeCaseName
    {
        get => fields.CaseCodeCaseName[this];
        set => fields.CaseCodeCaseName[this] = value;
    }

    [DisplayName("Case Code Department Code"), Expression("jCaseCode.[DepartmentCode]")]
    public long? CaseCodeDepartmentCode
    {
        get => fields.CaseCodeDepartmentCode[this];
        set => fields.CaseCodeDepartmentCode[this] = value;
    }

    [DisplayName("Case Code Remark"), Expression("jCaseCode.[Remark]")]
    public string CaseCodeRemark
    {
        get => fields.CaseCodeRemark[this];
        set => fields.CaseCodeRemark[this] = value;
    }

    [DisplayName("Case Code Insert Date"), Expression("jCaseCode.[InsertDate]")]
    public DateTime? CaseCodeInsertDate
    {
        get => fields.CaseCodeInsertDate[this];
        set => fields.CaseCodeInsertDate[this] = value;
    }

    [DisplayName("Case Code Insert User Id"), Expression("jCaseCode.[InsertUserId]")]
    public int? CaseCodeInsertUserId
    {
        get => fields.CaseCodeInsertUserId[this];
        set => fields.CaseCodeInsertUserId[this] = value;
    }

    [DisplayName("Case Code Update Date"), Expression("jCaseCode.[UpdateDate]")]
    public DateTime? CaseCodeUpdateDate
    {
        get => fields.CaseCodeUpdateDate[this];
        set => fields.CaseCodeUpdateDate[this] = value;
    }

    [DisplayName("Case Code Update User Id"), Expression("jCaseCode.[UpdateUserId]")]
    public int? CaseCodeUpdateUserId
    {
        get => fields.CaseCodeUpdateUserId[this];
        set => fields.CaseCodeUpdateUserId[this] = value;
    }

    [DisplayName("Case Code Delete Date"), Expression("jCaseCode.[DeleteDate]")]
    public DateTime? CaseCodeDeleteDate
    {
        get => fields.CaseCodeDeleteDate[this];
        set => fields.CaseCodeDeleteDate[this] = value;
    }

    [DisplayName("Case Code Delete User Id"), Expression("jCaseCode.[DeleteUserId]")]
    public int? CaseCodeDeleteUserId
    {
        get => fields.CaseCodeDeleteUserId[this];
        set => fields.CaseCodeDeleteUserId[this] = value;
    }

    [DisplayName("Case Code Is Active"), Expression("jCaseCode.[IsActive]")]
    public int? CaseCodeIsActive
    {
        get => fields.CaseCodeIsActive[this];
        set => fields.CaseCodeIsActive[this] = value;
    }

    /// <summary>
    /// The DoctorCode column of the joined consulting doctor, a string, as distinct from the long
    /// DoctorCode key above. It carries the same "Doctor Code" display name as that key, so the two
    /// share a caption in grids and forms.
    /// </summary>
    [DisplayName("Doctor Code"), Expression("jDoctorCode.[DoctorCode]")]
    public string DoctorCode1
    {
        get => fields.DoctorCode1[this];
        set => fields.DoctorCode1[this] = value;
    }

    /// <summary>
    /// The TextualField for DoctorCode, so this name is what the grid and editor show for the
    /// consulting doctor.
    /// </summary>
    [DisplayName("Con. Doctor Name"), Expression("jDoctorCode.[DoctorName]")]
    public string DoctorCodeDoctorName
    {
        get => fields.DoctorCodeDoctorName[this];
        set => fields.DoctorCodeDoctorName[this] = value;
    }

    [DisplayName("Doctor Code Specialisation Code"), Expression("jDoctorCode.[SpecialisationCode]")]
    public long? DoctorCodeSpecialisationCode
    {
        get => fields.DoctorCodeSpecialisationCode[this];
        set => fields.DoctorCodeSpecialisationCode[this] = value;
    }

    [DisplayName("Doctor Code Mobile No"), Expression("jDoctorCode.[MobileNo]")]
    public string DoctorCodeMobileNo
    {
        get => fields.DoctorCodeMobileNo[this];
        set => fields.DoctorCodeMobileNo[this] = value;
    }

    [DisplayName("Doctor Code E Mail"), Expression("jDoctorCode.[EMail]")]
    public string DoctorCodeEMail
    {
        get => fields.DoctorCodeEMail[this];
        set => fields.DoctorCodeEMail[this] = value;
    }

    [DisplayName("Doctor Code Remarks"), Expression("jDoctorCode.[Remarks]")]
    public string DoctorCodeRemarks
    {
        get => fields.DoctorCodeRemarks[this];
        set => fields.DoctorCodeRemarks[this] = value;
    }

    [DisplayName("Doctor Code Department Code"), Expression("jDoctorCode.[DepartmentCode]")]
    public long? DoctorCodeDepartmentCode
    {
        get => fields.DoctorCodeDepartmentCode[this];
        set => fields.DoctorCodeDepartmentCode[this] = value;
    }

    [DisplayName("Doctor Code Nature"), Expression("jDoctorCode.[Nature]")]
    public string DoctorCodeNature
    {
        get => fields.DoctorCodeNature[this];
        set => fields.DoctorCodeNature[this] = value;
    }

    [DisplayName("Doctor Code Opd Validity"), Expression("jDoctorCode.[OpdValidity]")]
    public int? DoctorCodeOpdValidity
    {
        get => fields.DoctorCodeOpdValidity[this];
        set => fields.DoctorCodeOpdValidity[this] = value;
    }

    /// <summary>
    /// This and the two charge properties after it are read as double through DoubleField, so
    /// amounts are binary floating point rather than exact decimals.
    /// </summary>
    [DisplayName("Doctor Code Opd Charges"), Expression("jDoctorCode.[OpdCharges]")]
    public double? DoctorCodeOpdCharges
    {
        get => fields.DoctorCodeOpdCharges[this];
        set => fields.DoctorCodeOpdCharges[this] = value;
    }

    [DisplayName("Doctor Code Opd Commision"), Expression("jDoctorCode.[OpdCommision]")]
    public double? DoctorCodeOpdCommision
    {
        get => fields.DoctorCodeOpdCommision[this];
        set => fields.DoctorCodeOpdCommision[this] = value;
    }

    [DisplayName("Doctor Code Casuality Charge"), Expression("jDoctorCode.[CasualityCharge]")]
    public double? DoctorCodeCasualityCharge
    {
        get => fields.DoctorCodeCasualityCharge[this];
        set => fields.DoctorCodeCasualityCharge[this] = value;
    }

    /// <summary>
    /// From here through RefDoctorCodeCasualityCharge, each property mirrors the consulting-doctor
    /// properties above but reads the jRefDoctorCode alias.
    /// </summary>
    [DisplayName("Ref Doctor Code Doctor Code"), Expression("jRefDoctorCode.[DoctorCode]")]
    public string RefDoctorCodeDoctorCode
    {
        get => fields.RefDoctorCodeDoctorCode[this];
        set => fields.RefDoctorCodeDoctorCode[this] = value;
    }

    /// <summary>
    /// The TextualField for RefDoctorCode, shown as the referring doctor's text in the grid and
    /// editor.
    /// </summary>
    [DisplayName("Ref Doctor Name"), Expression("jRefDoctorCode.[DoctorName]")]
    public string RefDoctorCodeDoctorName
    {
        get => fields.RefDoctorCodeDoctorName[this];
        set => fields.RefDoctorCodeDoctorName[this] = value;
    }

    [DisplayName("Ref Doctor Code Specialisation Code"), Expression("jRefDoctorCode.[SpecialisationCode]")]
    public long? RefDoctorCodeSpecialisationCode
    {
        get => fields.RefDoctorCodeSpecialisationCode[this];
        set => fields.RefDoctorCodeSpecialisationCode[this] = value;
    }

    [DisplayName("Ref Doctor Code Mobile No"), Expression("jRefDoctorCode.[MobileNo]")]
    public string RefDoctorCodeMobileNo
    {
        get => fields.RefDoctorCodeMobileNo[this];
        set => fields.RefDoctorCodeMobileNo[this] = value;
    }

    [DisplayName("Ref Doctor Code E Mail"), Expression("jRefDoctorCode.[EMail]")]
    public string RefDoctorCodeEMail
    {
        get => fields.RefDoctorCodeEMail[this];
        set => fields.RefDoctorCodeEMail[this] = value;
    }

    [DisplayName("Ref Doctor Code Remarks"), Expression("jRefDoctorCode.[Remarks]")]
    public string RefDoctorCodeRemarks
    {
        get => fields.RefDoctorCodeRemarks[this];
        set => fields.RefDoctorCodeRemarks[this] = value;
    }

    [DisplayName("Ref Doctor Code Department Code"), Expression("jRefDoctorCode.[DepartmentCode]")]
    public long? RefDoctorCodeDepartmentCode
    {
        get => fields.RefDoctorCodeDepartmentCode[this];
        set => fields.RefDoctorCodeDepartmentCode[this] = value;
    }

    [DisplayName("Ref Doctor Code Nature"), Expression("jRefDoctorCode.[Nature]")]
    public string RefDoctorCodeNature
    {
        get => fields.RefDoctorCodeNature[this];
        set => fields.RefDoctorCodeNature[this] = value;
    }

    [DisplayName("Ref Doctor Code Opd Validity"), Expression("jRefDoctorCode.[OpdValidity]")]
    public int? RefDoctorCodeOpdValidity
    {
        get => fields.RefDoctorCodeOpdValidity[this];
        set => fields.RefDoctorCodeOpdValidity[this] = value;
    }

    [DisplayName("Ref Doctor Code Opd Charges"), Expression("jRefDoctorCode.[OpdCharges]")]
    public double? RefDoctorCodeOpdCharges
    {
        get => fields.RefDoctorCodeOpdCharges[this];
        set => fields.RefDoctorCodeOpdCharges[this] = value;
    }

    [DisplayName("Ref Doctor Code Opd Commision"), Expression("jRefDoctorCode.[OpdCommision]")]
    public double? RefDoctorCodeOpdCommision
    {
        get => fields.RefDoctorCodeOpdCommision[this];
        set => fields.RefDoctorCodeOpdCommision[this] = value;
    }

    [DisplayName("Ref Doctor Code Casuality Charge"), Expression("jRefDoctorCode.[CasualityCharge]")]
    public double? RefDoctorCodeCasualityCharge
    {
        get => fields.RefDoctorCodeCasualityCharge[this];
        set => fields.RefDoctorCodeCasualityCharge[this] = value;
    }

    /// <summary>
    /// A stored column of this table, not a joined expression. Hidden keeps it out of grids and
    /// forms, but LookupInclude still sends it in the lookup script.
    /// </summary>
    [DisplayName("QR URL"), Hidden, LookupInclude]
    public string QRURL
    {
        get => fields.QRURL[this];
        set => fields.QRURL[this] = value;
    }


    /// <summary>
    /// Creates a row bound to the class's default RowFields instance, which Serenity builds once
    /// and shares across rows.
    /// </summary>
    public TransHostIpdRegistrationRow()
        : base()
    {
    }

    /// <summary>
    /// Binds the new row to a caller-supplied RowFields instance instead of the default one.
    /// </summary>
    public TransHostIpdRegistrationRow(RowFields fields)
        : base(fields)
    {
    }
    
    /// <summary>
    /// Holds one field object per property, matched to the property by name. The field type must
    /// fit the property's type: Int64Field for long?, Int32Field for int?, DecimalField and
    /// DoubleField for decimal? and double?. A property with no same-named field here has nothing
    /// to read or write through. The inherited LoggingRowFields adds whatever fields the LoggingRow
    /// base declares.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field DocId;
        public Int64Field Uhidno;
        public StringField VType;
        public StringField VNo;
        public DateTimeField VDate;
        public StringField VTime;
        public Int64Field RoomCode;
        public Int64Field CaseCode;
        public Int64Field DoctorCode;
        public Int64Field RefDoctorCode;
        public StringField Disease;
        public StringField Complaint;
        /// <summary>
        /// An Int64Field even though the property is IPDstatusKind?. The property's casts carry the
        /// value between the two types.
        /// </summary>
        public Int64Field Discharge;
        public StringField QRURL;
        /// <summary>
        /// Every field from here to the end maps an Expression property. Their values exist only in
        /// rows loaded by a query that includes the joins.
        /// </summary>
        public StringField UhidnoOptPat;
        public StringField UhidnoPatientName;
        public StringField UhidnoPatientName1;
        public Int64Field UhidnoUhid;
        public StringField UhidnoAddress1;
        public StringField UhidnoAddress2;
        public Int32Field UhidnoAge;
        public StringField UhidnoSex;
        public StringField UhidnoAgeType;
        public StringField UhidnoOptGn;
        public StringField UhidnoGName;
        public Int64Field UhidnoDoctorCode;
        public Int64Field UhidnoRefDoctorCode;
        public StringField UhidnoPhoneNo;
        public StringField UhidnoMobileNo;
        public DateTimeField UhidnoInsertDate;
        public Int32Field UhidnoInsertUserId;
        public DateTimeField UhidnoUpdateDate;
        public Int32Field UhidnoUpdateUserId;
        public DateTimeField UhidnoDeleteDate;
        public Int32Field UhidnoDeleteUserId;
        public Int32Field UhidnoIsActive;
        public StringField RoomCodeRoomNo;
        public StringField RoomCodeRoomDesc;
        public Int64Field RoomCodeRoomCategoryCode;
        public Int64Field RoomCodeNursingStationCode;
        public DecimalField RoomCodeRoomCharges;
        public StringField RoomCodeIpdNo;
        public Int32Field RoomCodeRegNo;
        public StringField RoomCodeType;
        public DateTimeField RoomCodeInsertDate;
        public Int32Field RoomCodeInsertUserId;
        public DateTimeField RoomCodeUpdateDate;
        public Int32Field RoomCodeUpdateUserId;
        public DateTimeField RoomCodeDeleteDate;
        public Int32Field RoomCodeDeleteUserId;
        public Int32Field RoomCodeIsActive;
        public StringField CaseCodeCaseName;
        public Int64Field CaseCodeDepartmentCode;
        public StringField CaseCodeRemark;
        public DateTimeField CaseCodeInsertDate;
        public Int32Field CaseCodeInsertUserId;
        public DateTimeField CaseCodeUpdateDate;
        public Int32Field CaseCodeUpdateUserId;
        public DateTimeField CaseCodeDeleteDate;
        public Int32Field CaseCodeDeleteUserId;
        public Int32Field CaseCodeIsActive;
        /// <summary>
        /// DoctorCode1 is the joined doctor's string code. It is a different field from the
        /// Int64Field DoctorCode above, which stores the key.
        /// </summary>
        public StringField DoctorCode1;
        public StringField DoctorCodeDoctorName;
        public Int64Field DoctorCodeSpecialisationCode;
        public StringField DoctorCodeMobileNo;
        public StringField DoctorCodeEMail;
        public StringField DoctorCodeRemarks;
        public Int64Field DoctorCodeDepartmentCode;
        public StringField DoctorCodeNature;
        public Int32Field DoctorCodeOpdValidity;
        public DoubleField DoctorCodeOpdCharges;
        public DoubleField DoctorCodeOpdCommision;
        public DoubleField DoctorCodeCasualityCharge;
        /// <summary>
        /// The referring-doctor fields repeat the consulting-doctor types in the same order, so the
        /// two groups stay in step when a column is added to one of them.
        /// </summary>
        public StringField RefDoctorCodeDoctorCode;
        public StringField RefDoctorCodeDoctorName;
        public Int64Field RefDoctorCodeSpecialisationCode;
        public StringField RefDoctorCodeMobileNo;
        public StringField RefDoctorCodeEMail;
        public StringField RefDoctorCodeRemarks;
        public Int64Field RefDoctorCodeDepartmentCode;
        public StringField RefDoctorCodeNature;
        public Int32Field RefDoctorCodeOpdValidity;
        public DoubleField RefDoctorCodeOpdCharges;
        public DoubleField RefDoctorCodeOpdCommision;
        public DoubleField RefDoctorCodeCasualityCharge;
    }
}
