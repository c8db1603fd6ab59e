/*
 * Holds the permission key strings for the three Opdmaster screens as constants in nested classes,
 * whose DisplayName gives each group its heading. Keys follow Module:Entity:Action. The
 * MasterHostCharge values repeat the literal strings on MasterHostChargeRow's permission
 * attributes, so changing one without the other breaks access.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Opdmaster
{
    /// <summary>
    /// NestedPermissionKeys tells Serenity to collect the constants of the nested classes and
    /// register them as permission keys.
    /// </summary>
    [NestedPermissionKeys]
    [DisplayName("OPD Master")]
    public class PermissionKeys
    {
        [DisplayName("OPD Case")]
        public class MasterCase
        {
            public const string View = "Opdmaster:MasterCase:View";
            public const string Create = "Opdmaster:MasterCase:Create";
            public const string Update = "Opdmaster:MasterCase:Update";
            public const string Delete = "Opdmaster:MasterCase:Delete";
        }

        [DisplayName("OPD Charge ")]
        public class MasterHostCharge
        {
            public const string View = "Opdmaster:MasterHostCharge:View";
            public const string Create = "Opdmaster:MasterHostCharge:Create";
            public const string Update = "Opdmaster:MasterHostCharge:Update";
            public const string Delete = "Opdmaster:MasterHostCharge:Delete";
        }

        [DisplayName("OPD Charge Group")]
        public class MasterHostChargeGroup
        {
            public const string View = "Opdmaster:MasterHostChargeGroup:View";
            public const string Create = "Opdmaster:MasterHostChargeGroup:Create";
            public const string Update = "Opdmaster:MasterHostChargeGroup:Update";
            public const string Delete = "Opdmaster:MasterHostChargeGroup:Delete";
        }
    }
}
