/*
 * Defines the item edit form, laying out fields four to a line, with preset values for new items.
 * The three tax percentages are read-only here.
 */
namespace TellaNex.MedicalMaster.Forms;

[FormScript("MedicalMaster.MasterMedItem")]
[BasedOnRow(typeof(MasterMedItemRow), CheckNames = true)]
public class MasterMedItemForm
{
    public string ItemName { get; set; }
    /// <summary>
    /// These four ids link the item to a category, a company, a composition and a group.
    /// </summary>
    [QuarterWidth]
    public long CategoryId { get; set; }
    [QuarterWidth]
    public long CompanyId { get; set; }
    [QuarterWidth]
    public long CompositionId { get; set; }
    [QuarterWidth]
    public long GroupId { get; set; }
    /// <summary>
    /// A new item starts with the unit "Pic". The three stock levels start at 0, and UnitOfBox
    /// starts at the string "0".
    /// </summary>
    [QuarterWidth, DefaultValue("Pic")]
    public string Unit { get; set; }
    [QuarterWidth]
    public string Bin { get; set; }
    [QuarterWidth, DefaultValue(0)]
    public long MinLevel { get; set; }
    [QuarterWidth, DefaultValue(0)]
    public long MaxLevel { get; set; }
    [QuarterWidth, DefaultValue(0)]
    public long ReOrderLevel { get; set; }
    [QuarterWidth]
    public long Gst { get; set; }
    /// <summary>
    /// ReadOnly keeps Cgst, Sgst and Igst from being typed in the form. Each sits beside the ledger
    /// code field that belongs to it.
    /// </summary>
    [QuarterWidth, ReadOnly(true)]
    public double Cgst { get; set; }
    [QuarterWidth]
    public long CgstAcLedCode { get; set; }
    [QuarterWidth, ReadOnly(true)]
    public double Sgst { get; set; }
    [QuarterWidth]
    public long SgstAcLedCode { get; set; }
    [QuarterWidth, ReadOnly(true)]
    public double Igst { get; set; }
    [QuarterWidth]
    public long IgstAcLedCode { get; set; }
    [QuarterWidth]
    public long SuplayerAcLed { get; set; }
    [QuarterWidth, DefaultValue("0")]
    public string UnitOfBox { get; set; }
}
