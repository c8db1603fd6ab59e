namespace TellaNex.MedicalMaster.Columns;

/// <summary>
/// Grid and Excel columns of the medicine items. The name column is ItemName1, the row's
/// "item - composition" name.
/// </summary>
[ColumnsScript("MedicalMaster.MasterMedItem")]
[BasedOnRow(typeof(MasterMedItemRow), CheckNames = true)]
public class MasterMedItemColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string ItemName1 { get; set; }
    public string CategoryCategoryName { get; set; }
    public string CompanyCompanyName { get; set; }
    public string CompositionCompositionName { get; set; }
    public long GroupId { get; set; }
    public string Unit { get; set; }
    public string Bin { get; set; }
    public long MinLevel { get; set; }
    public long MaxLevel { get; set; }
    public long ReOrderLevel { get; set; }
    public long Gst { get; set; }
    public double Cgst { get; set; }
    public double Sgst { get; set; }
    public double Igst { get; set; }
    public string UnitOfBox { get; set; }
}
