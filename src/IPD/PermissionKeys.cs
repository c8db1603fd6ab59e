using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.IPD
{
    /// <summary>
    /// Keys named by the IPD rows' Read/Modify permission attributes, spelled as the rows spell
    /// them. Each key covers both reading and changing its rows.
    /// </summary>
    [NestedPermissionKeys]
    [DisplayName("IPD")]
    public class PermissionKeys
    {
        public const string TransHostIpdRegistration = "IPD:TransHostIpdRegistration";
        public const string TransHostBillingChargeEntry = "IPD:TranHostBillingchargEntry";
        public const string TransHostBillingChargeDetail = "IPD:TranshostbillchargDetail";
        public const string TransHostRoomChange = "IPD:transhostroomchange";
        public const string TransHostRoomChangeDetal = "IPD:Transhostroomchangedetal";
    }
}
