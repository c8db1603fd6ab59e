/*
 * Groups the OPD module's permission key strings into one nested class per entity, each holding
 * View, Create, Update and Delete constants. NestedPermissionKeys lets Serenity collect these
 * nested constants as declared permissions, and DisplayName gives the group titles shown when
 * permissions are listed.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.OPD;

[NestedPermissionKeys, DisplayName("OPD")]
public class PermissionKeys
{
    [DisplayName("OPD Registration")]
    public class TransHostOpdRegistration
    {
        /// <summary>
        /// Each key follows the pattern Module:Entity:Action and is matched by exact string value,
        /// so renaming one changes which granted permission it refers to.
        /// </summary>
        public const string View = "OPD:TransHostOpdRegistration:View";
        public const string Create = "OPD:TransHostOpdRegistration:Create";
        public const string Update = "OPD:TransHostOpdRegistration:Update";
        public const string Delete = "OPD:TransHostOpdRegistration:Delete";
    }

    [DisplayName("OPD Charges")]
    public class TransHostOpdChargesHeader
    {
        public const string View = "OPD:TransHostOpdChargesHeader:View";
        public const string Create = "OPD:TransHostOpdChargesHeader:Create";
        public const string Update = "OPD:TransHostOpdChargesHeader:Update";
        public const string Delete = "OPD:TransHostOpdChargesHeader:Delete";
    }
    /// <summary>
    /// Detail lines get their own permission set, separate from the charges header keys above.
    /// </summary>
    [DisplayName("OPD Charges Detail")]
    public class TransHostOpdChargesDetail
    {
        public const string View = "OPD:TransHostOpdChargesDetail:View";
        public const string Create = "OPD:TransHostOpdChargesDetail:Create";
        public const string Update = "OPD:TransHostOpdChargesDetail:Update";
        public const string Delete = "OPD:TransHostOpdChargesDetail:Delete";
    }
}
