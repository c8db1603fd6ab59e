/*
 * Lists the four room category dialog inputs. Their editor settings come from
 * MasterHostRoomCategoryRow, and CheckNames rejects any name the row lacks.
 */
namespace TellaNex.Ipdmaster.Forms;

using Serenity.ComponentModel;
using System;

[FormScript("Ipdmaster.MasterHostRoomCategory")]
[BasedOnRow(typeof(MasterHostRoomCategoryRow), CheckNames = true)]
public class MasterHostRoomCategoryForm
{
    public String RoomCategoryName { get; set; }
    public Int32 NoOfRooms { get; set; }
    public Decimal RoomCharges { get; set; }
    public Int64 ChargeCode { get; set; }
}
