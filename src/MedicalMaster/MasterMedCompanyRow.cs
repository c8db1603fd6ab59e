/*
 * Maps the MasterMedCompany table to a Serenity row that holds a company name and three parallel
 * sets of contact details: local, regional and national. Each set has a contact person, two
 * address lines, mobile, fax, two phone numbers and an e-mail. Each property reads and writes
 * through its field in RowFields, so adding a column means adding both. Every column carries
 * LookupInclude, so the lookup script sends the full contact set, not only the id and name, to any
 * client that has the View permission.
 */
namespace TellaNex.MedicalMaster;

using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;

/// <summary>
/// Represents a row of [dbo].[MasterMedCompany] table
/// </summary>
[ConnectionKey("Default"), Module("MedicalMaster"), TableName("[dbo].[MasterMedCompany]")]
[DisplayName("Master Med Company"), InstanceName("Master Med Company")]
[ReadPermission("MedicalMaster:MasterMedCompany:View")]
[InsertPermission("MedicalMaster:MasterMedCompany:Create")]
[UpdatePermission("MedicalMaster:MasterMedCompany:Update")]
[DeletePermission("MedicalMaster:MasterMedCompany:Delete")]
[LookupScript("MedicalMaster.MasterMedCompany", Permission = "MedicalMaster:MasterMedCompany:View")]
public sealed class MasterMedCompanyRow : LoggingRow<MasterMedCompanyRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Database-generated identity key; QuickSearch lets a typed number match it in list searches
    /// along with the company name.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty, QuickSearch, LookupInclude]
    public long? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// The only required text column, capped at 250 characters; NameProperty makes it the text that
    /// lookups and the row's display show.
    /// </summary>
    [DisplayName("Company Name"), Size(250), NotNull, QuickSearch, NameProperty, LookupInclude]
    public string? CompanyName
    {
        get => fields.CompanyName[this];
        set => fields.CompanyName[this] = value;
    }

    /// <summary>
    /// The local block starts here; none of its fields is NotNull, so any may be left empty on
    /// save, and each Size caps the stored length, such as 20 for mobile and fax.
    /// </summary>
    [DisplayName("Local Contact Person"), Size(250), LookupInclude]
    public string? LocalContactPerson
    {
        get => fields.LocalContactPerson[this];
        set => fields.LocalContactPerson[this] = value;
    }

    [DisplayName("Local Address1"), Size(250), LookupInclude]
    public string? LocalAddress1
    {
        get => fields.LocalAddress1[this];
        set => fields.LocalAddress1[this] = value;
    }

    [DisplayName("Local Address2"), Size(250), LookupInclude]
    public string? LocalAddress2
    {
        get => fields.LocalAddress2[this];
        set => fields.LocalAddress2[this] = value;
    }

    [DisplayName("Local Mobile"), Size(20), LookupInclude]
    public string? LocalMobile
    {
        get => fields.LocalMobile[this];
        set => fields.LocalMobile[this] = value;
    }

    [DisplayName("Local Fax"), Size(20), LookupInclude]
    public string? LocalFax
    {
        get => fields.LocalFax[this];
        set => fields.LocalFax[this] = value;
    }

    /// <summary>
    /// The two phone columns allow 25 characters, five more than local mobile and fax, so a
    /// 22-character number fits here but not in LocalMobile.
    /// </summary>
    [DisplayName("Local Phone R"), Size(25), LookupInclude]
    public string? LocalPhoneR
    {
        get => fields.LocalPhoneR[this];
        set => fields.LocalPhoneR[this] = value;
    }

    [DisplayName("Local Phone O"), Size(25), LookupInclude]
    public string? LocalPhoneO
    {
        get => fields.LocalPhoneO[this];
        set => fields.LocalPhoneO[this] = value;
    }

    [DisplayName("Local E Mail"), Size(50), LookupInclude]
    public string? LocalEMail
    {
        get => fields.LocalEMail[this];
        set => fields.LocalEMail[this] = value;
    }

    /// <summary>
    /// The regional block begins; its contact person allows only 50 characters against 250 for the
    /// local one, so a 60-character local name will not fit if copied across.
    /// </summary>
    [DisplayName("Regiona Contact Person"), Size(50), LookupInclude]
    public string? RegionaContactPerson
    {
        get => fields.RegionaContactPerson[this];
        set => fields.RegionaContactPerson[this] = value;
    }

    [DisplayName("Regional Address1"), Size(250), LookupInclude]
    public string? RegionalAddress1
    {
        get => fields.RegionalAddress1[this];
        set => fields.RegionalAddress1[this] = value;
    }

    [DisplayName("Regional Address2"), Size(250), LookupInclude]
    public string? RegionalAddress2
    {
        get => fields.RegionalAddress2[this];
        set => fields.RegionalAddress2[this] = value;
    }

    /// <summary>
    /// Regional mobile, fax and both phones all allow 25 characters.
    /// </summary>
    [DisplayName("Regional Mobile"), Size(25), LookupInclude]
    public string? RegionalMobile
    {
        get => fields.RegionalMobile[this];
        set => fields.RegionalMobile[this] = value;
    }

    [DisplayName("Regionall Fax"), Size(25), LookupInclude]
    public string? RegionallFax
    {
        get => fields.RegionallFax[this];
        set => fields.RegionallFax[this] = value;
    }

    [DisplayName("Regional Phone R"), Size(25), LookupInclude]
    public string? RegionalPhoneR
    {
        get => fields.RegionalPhoneR[this];
        set => fields.RegionalPhoneR[this] = value;
    }

    [DisplayName("Regional Phone O"), Size(25), LookupInclude]
    public string? RegionalPhoneO
    {
        get => fields.RegionalPhoneO[this];
        set => fields.RegionalPhoneO[this] = value;
    }

    /// <summary>
    /// Regional e-mail allows 25 characters, half the 50 allowed for the local and national e-mail
    /// columns.
    /// </summary>
    [DisplayName("Regionall E Mail"), Size(25), LookupInclude]
    public string? RegionallEMail
    {
        get => fields.RegionallEMail[this];
        set => fields.RegionallEMail[this] = value;
    }

    /// <summary>
    /// The national block follows the regional sizes: 50 for the contact person, 250 per address
    /// line, and 25 for mobile, fax and phones.
    /// </summary>
    [DisplayName("Nationall Contact Person"), Size(50), LookupInclude]
    public string? NationallContactPerson
    {
        get => fields.NationallContactPerson[this];
        set => fields.NationallContactPerson[this] = value;
    }

    [DisplayName("National Address1"), Size(250), LookupInclude]
    public string? NationalAddress1
    {
        get => fields.NationalAddress1[this];
        set => fields.NationalAddress1[this] = value;
    }

    [DisplayName("National Address2"), Size(250), LookupInclude]
    public string? NationalAddress2
    {
        get => fields.NationalAddress2[this];
        set => fields.NationalAddress2[this] = value;
    }

    [DisplayName("Nationall Mobile"), Size(25), LookupInclude]
    public string? NationallMobile
    {
        get => fields.NationallMobile[this];
        set => fields.NationallMobile[this] = value;
    }

    [DisplayName("Nationall Fax"), Size(25), LookupInclude]
    public string? NationallFax
    {
        get => fields.NationallFax[this];
        set => fields.NationallFax[this] = value;
    }

    [DisplayName("National Phone R"), Size(25), LookupInclude]
    public string? NationalPhoneR
    {
        get => fields.NationalPhoneR[this];
        set => fields.NationalPhoneR[this] = value;
    }

    [DisplayName("Nationall Phone O"), Size(25), LookupInclude]
    public string? NationallPhoneO
    {
        get => fields.NationallPhoneO[this];
        set => fields.NationallPhoneO[this] = value;
    }

    /// <summary>
    /// National e-mail allows 50 characters, the same as the local one.
    /// </summary>
    [DisplayName("Nationall E Mail"), Size(50), LookupInclude]
    public string? NationallEMail
    {
        get => fields.NationallEMail[this];
        set => fields.NationallEMail[this] = value;
    }

    /// <summary>
    /// Parameterless constructor for ordinary instances.
    /// </summary>
    public MasterMedCompanyRow() { }

    /// <summary>
    /// Builds a row over a given RowFields set by passing it to the base.
    /// </summary>
    public MasterMedCompanyRow(RowFields fields) : base(fields) { }

    /// <summary>
    /// Field definitions that the properties index into; there is one field per property, 26 in
    /// all, and the two lists must stay in step.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField CompanyName;
        public StringField LocalContactPerson;
        public StringField LocalAddress1;
        public StringField LocalAddress2;
        public StringField LocalMobile;
        public StringField LocalFax;
        public StringField LocalPhoneR;
        public StringField LocalPhoneO;
        public StringField LocalEMail;
        public StringField RegionaContactPerson;
        public StringField RegionalAddress1;
        public StringField RegionalAddress2;
        public StringField RegionalMobile;
        public StringField RegionallFax;
        public StringField RegionalPhoneR;
        public StringField RegionalPhoneO;
        public StringField RegionallEMail;
        public StringField NationallContactPerson;
        public StringField NationalAddress1;
        public StringField NationalAddress2;
        public StringField NationallMobile;
        public StringField NationallFax;
        public StringField NationalPhoneR;
        public StringField NationallPhoneO;
        public StringField NationallEMail;
    }
}
