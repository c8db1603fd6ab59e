namespace TellaNex.Ipdmaster.Columns;

/// <summary>
/// Grid and Excel columns of the nursing stations; the code and the name open the editor.
/// </summary>
[ColumnsScript("Ipdmaster.MasterHostNursingStation")]
[BasedOnRow(typeof(MasterHostNursingStationRow), CheckNames = true)]
public class MasterHostNursingStationColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long NursingStationCode { get; set; }
    [EditLink]
    public string NursingStationName { get; set; }
    public int NursingSt { get; set; }
}
