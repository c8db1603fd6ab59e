namespace TellaNex.MedicalMaster.Columns;

/// <summary>
/// Grid and Excel columns of the medicine categories.
/// </summary>
[ColumnsScript("MedicalMaster.MasterMedCategory")]
[BasedOnRow(typeof(MasterMedCategoryRow), CheckNames = true)]
public class MasterMedCategoryColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string CategoryName { get; set; }
}
