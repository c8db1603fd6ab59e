using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Ipdmaster
{
    /// <summary>
    /// Keys named by the Ipdmaster rows' Read/Modify permission attributes. Each key covers both
    /// reading and changing its rows.
    /// </summary>
    [NestedPermissionKeys]
    [DisplayName("IPD Master")]
    public class PermissionKeys
    {
        public const string MasterHostNursingStation = "Ipdmaster:Master_Host_NursingStation";
        public const string MasterHostRoom = "Ipdmaster:Master_Host_Room";
        public const string MasterHostRoomCategory = "Ipdmaster:Master_Host_RoomCategory";
    }
}
