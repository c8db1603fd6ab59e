/*
 * Defines the permission key strings for the LAB module, one nested class per entity, each with
 * View, Create, Update and Delete keys shaped Module:Entity:Action. Row attributes such as those
 * on MasterDepartmentRow and MasterDoctorRow refer to these constants. A key's text is what grants
 * are matched against, so renaming one changes who passes the check. NestedPermissionKeys lets
 * Serenity gather the nested constants into one permission tree.
 */
#pragma warning disable 1591 // missing XML comments

namespace TellaNex.LAB;

using System.ComponentModel;

/// <summary>
/// DisplayName "LAB" titles the group, and each nested DisplayName titles its entity under it.
/// </summary>
[NestedPermissionKeys]
[DisplayName("LAB")]
public class PermissionKeys
{
    [DisplayName("MasterDepartment")]
    public class MasterDepartment
    {
        /// <summary>
        /// MasterDepartmentRow's ReadPermission uses this constant, and its lookup script repeats
        /// the same text as a literal.
        /// </summary>
        public const string View = "LAB:MasterDepartment:View";

        public const string Create = "LAB:MasterDepartment:Create";
        public const string Update = "LAB:MasterDepartment:Update";
        public const string Delete = "LAB:MasterDepartment:Delete";
    }

    [DisplayName("MasterSubDivision")]
    public class MasterSubDivision
    {
        public const string View = "LAB:MasterSubDivision:View";

        public const string Create = "LAB:MasterSubDivision:Create";
        public const string Update = "LAB:MasterSubDivision:Update";
        public const string Delete = "LAB:MasterSubDivision:Delete";
    }

    [DisplayName("MasterHostCategory")]
    public class MasterHostCategory
    {
        public const string View = "LAB:MasterHostCategory:View";

        public const string Create = "LAB:MasterHostCategory:Create";
        public const string Update = "LAB:MasterHostCategory:Update";
        public const string Delete = "LAB:MasterHostCategory:Delete";
    }

    [DisplayName("MasterHostTest")]
    public class MasterHostTest
    {
        public const string View = "LAB:MasterHostTest:View";

        public const string Create = "LAB:MasterHostTest:Create";
        public const string Update = "LAB:MasterHostTest:Update";
        public const string Delete = "LAB:MasterHostTest:Delete";
    }

    /// <summary>
    /// Besides the four action keys, this group has an Access key with no action suffix, so it
    /// differs from each of them.
    /// </summary>
    [DisplayName("MasterHostTestSub")]
    public class MasterHostTestSub
    {
        public const string View = "LAB:MasterHostTestSub:View";

        public const string Create = "LAB:MasterHostTestSub:Create";
        public const string Update = "LAB:MasterHostTestSub:Update";
        public const string Delete = "LAB:MasterHostTestSub:Delete";

        /// <summary>
        /// The one key MasterHostTestSubRow names for reading and changing its rows.
        /// </summary>
        public const string Access = "LAB:MasterHostTestSub";
    }
  
    [DisplayName("DrSpecialisation")]
    public class DrSpecialisation
    {
        public const string View = "LAB:DrSpecialisation:View";

        public const string Create = "LAB:DrSpecialisation:Create";
        public const string Update = "LAB:DrSpecialisation:Update";
        public const string Delete = "LAB:DrSpecialisation:Delete";
    }
    /// <summary>
    /// MasterDoctorRow gates reads and changes with these keys, but its lookup script uses "*"
    /// instead of View.
    /// </summary>
    [DisplayName("MasterDoctor")]
    public class MasterDoctor
    {
        public const string View = "LAB:MasterDoctor:View";

        public const string Create = "LAB:MasterDoctor:Create";
        public const string Update = "LAB:MasterDoctor:Update";
        public const string Delete = "LAB:MasterDoctor:Delete";
    }
    /// <summary>
    /// Like MasterHostTestSub, this group carries a fifth key, Access, next to its action keys.
    /// </summary>
    [DisplayName("MasterHostWidalTest")]
    public class MasterHostWidalTest
    {
        public const string View = "LAB:MasterHostWidalTest:View";

        public const string Create = "LAB:MasterHostWidalTest:Create";
        public const string Update = "LAB:MasterHostWidalTest:Update";
        public const string Delete = "LAB:MasterHostWidalTest:Delete";

        /// <summary>
        /// The one key MasterHostWidalTestRow names for reading and changing its rows.
        /// </summary>
        public const string Access = "LAB:MasterHostWidalTest";
    }
}
