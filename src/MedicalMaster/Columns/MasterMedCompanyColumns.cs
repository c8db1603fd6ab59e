/*
 * Declares the columns of the medicine company grid and its Excel export, each property matched by
 * name to a MasterMedCompanyRow field. With CheckNames = true, a property whose name matches no
 * row field raises an error rather than being dropped silently.
 */
namespace TellaNex.MedicalMaster.Columns;

/// <summary>
/// Grid and Excel columns of the medicine companies: the name and the contact fields of the form.
/// </summary>
[ColumnsScript("MedicalMaster.MasterMedCompany")]
[BasedOnRow(typeof(MasterMedCompanyRow), CheckNames = true)]
public class MasterMedCompanyColumns
{
    /// <summary>
    /// The record id opens the edit dialog and is right-aligned as a number.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string CompanyName { get; set; }
    public string LocalContactPerson { get; set; }
    public string LocalAddress1 { get; set; }
    public string LocalAddress2 { get; set; }
    public string LocalMobile { get; set; }
    public string LocalFax { get; set; }
    public string LocalPhoneR { get; set; }
    public string LocalPhoneO { get; set; }
    public string LocalEMail { get; set; }
    /// <summary>
    /// The Local, Regional and National groups repeat the same eight contact fields; each name must
    /// match the row's field name exactly, as CheckNames compares them as written.
    /// </summary>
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
