/*
 * Defines the room dialog inputs in display order. BasedOnRow takes each editor's settings, such
 * as the lookups and the read-only charge, from the matching MasterHostRoomRow property, whose
 * name CheckNames enforces.
 */
namespace TellaNex.Ipdmaster.Forms;

using Serenity.ComponentModel;
using System;

[FormScript("Ipdmaster.MasterHostRoom")]
[BasedOnRow(typeof(MasterHostRoomRow), CheckNames = true)]
public class MasterHostRoomForm
{
    public String RoomNo { get; set; }
    public String RoomDesc { get; set; }
    public Int64 RoomCategoryCode { get; set; }
    public Int64 NursingStationCode { get; set; }
    public Decimal RoomCharges { get; set; }
    public String IpdNo { get; set; }
    public Int32 RegNo { get; set; }
    public String Type { get; set; }
}
