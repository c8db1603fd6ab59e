using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Administration
{
    /// <summary>
    /// General guards the Common option rows and the company settings; Security guards the users.
    /// </summary>
    [NestedPermissionKeys]
    [DisplayName("Administration")]
    public class PermissionKeys
    {
        public const string General = "Administration:General";
        public const string Security = "Administration:Security";
    }
}
