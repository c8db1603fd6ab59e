namespace TellaNex.Ipdmaster.Columns;

/// <summary>
/// Grid and Excel columns of the rooms, with the joined category and nursing station names.
/// </summary>
[ColumnsScript("Ipdmaster.MasterHostRoom")]
[BasedOnRow(typeof(MasterHostRoomRow), CheckNames = true)]
public class MasterHostRoomColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long RoomCode { get; set; }
    [EditLink]
    public string RoomNo { get; set; }
    public string RoomDesc { get; set; }
    public string RoomCategoryCodeRoomCategoryName { get; set; }
    public string NursingStationCodeNursingStationName { get; set; }
    public decimal RoomCharges { get; set; }
    public string IpdNo { get; set; }
    public int RegNo { get; set; }
    public string Type { get; set; }
}
