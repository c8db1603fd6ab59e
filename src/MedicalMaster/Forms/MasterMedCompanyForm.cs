/*
 * Defines the company edit form: the name, then three parallel contact blocks (local, regional,
 * national). Each block has a contact person, two address lines, mobile, fax, two phone numbers
 * and an email.
 */
namespace TellaNex.MedicalMaster.Forms;

/// <summary>
/// With CheckNames set to true, each property name must match a field of the company row exactly as
/// spelled there. Renaming a property here, or a field in the row, without the other breaks that
/// check.
/// </summary>
[FormScript("MedicalMaster.MasterMedCompany")]
[BasedOnRow(typeof(MasterMedCompanyRow), CheckNames = true)]
public class MasterMedCompanyForm
{
    public string CompanyName { get; set; }
    public string LocalContactPerson { get; set; }
    public string LocalAddress1 { get; set; }
    public string LocalAddress2 { get; set; }
    public string LocalMobile { get; set; }
    public string LocalFax { get; set; }
    public string LocalPhoneR { get; set; }
    public string LocalPhoneO { get; set; }
    public string LocalEMail { get; set; }
    public string RegionaContactPerson { get; set; }
    public string RegionalAddress1 { get; set; }
    public string RegionalAddress2 { get; set; }
    public string RegionalMobile { get; set; }
    public string RegionallFax { get; set; }
    public string RegionalPhoneR { get; set; }
    public string RegionalPhoneO { get; set; }
    public string RegionallEMail { get; set; }
    public string NationallContactPerson { get; set; }
    public string NationalAddress1 { get; set; }
    public string NationalAddress2 { get; set; }
    public string NationallMobile { get; set; }
    public string NationallFax { get; set; }
    public string NationalPhoneR { get; set; }
    public string NationallPhoneO { get; set; }
    public string NationallEMail { get; set; }
}
