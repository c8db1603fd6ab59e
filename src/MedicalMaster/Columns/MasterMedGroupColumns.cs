namespace TellaNex.MedicalMaster.Columns;

/// <summary>
/// Grid and Excel columns of the medicine groups.
/// </summary>
[ColumnsScript("MedicalMaster.MasterMedGroup")]
[BasedOnRow(typeof(MasterMedGroupRow), CheckNames = true)]
public class MasterMedGroupColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string GroupName { get; set; }
}
