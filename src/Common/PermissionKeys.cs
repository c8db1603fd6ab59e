using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Common
{
    /// <summary>
    /// Keys named by the Common rows' Read/Modify permission attributes; the other Common rows use
    /// Administration:General. Each key covers both reading and changing its rows.
    /// </summary>
    [NestedPermissionKeys]
    [DisplayName("Common")]
    public class PermissionKeys
    {
        public const string MasterHostPamentmode = "Common:MasterHostPamentmode";
        public const string OptDocterNature = "Common:OptDocterNature";
        public const string OptNature = "Common:Optnature";
        public const string OptPType = "Common:OptPType";
        public const string OptType = "Common:OptType";
    }
}
