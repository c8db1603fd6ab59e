namespace TellaNex.Ipdmaster.Columns;

/// <summary>
/// Grid and Excel columns of the room categories, with the joined charge account's name.
/// </summary>
[ColumnsScript("Ipdmaster.MasterHostRoomCategory")]
[BasedOnRow(typeof(MasterHostRoomCategoryRow), CheckNames = true)]
public class MasterHostRoomCategoryColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long RoomCategoryCode { get; set; }
    [EditLink]
    public string RoomCategoryName { get; set; }
    public int NoOfRooms { get; set; }
    public decimal RoomCharges { get; set; }
    public string AcLedCodeHeadName { get; set; }
}
