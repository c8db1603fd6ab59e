namespace TellaNex.MedicalMaster.Columns;

/// <summary>
/// Grid and Excel columns of the compositions.
/// </summary>
[ColumnsScript("MedicalMaster.MasterMedComposition")]
[BasedOnRow(typeof(MasterMedCompositionRow), CheckNames = true)]
public class MasterMedCompositionColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string CompositionName { get; set; }
}
