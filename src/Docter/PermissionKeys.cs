/*
 * Declares the permission strings that guard test result and test result detail operations.
 * Serenity's permission tooling discovers the nested constants and groups them under the display
 * names "Docter", "TestResult" and "TestResultDetail".
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Docter
{
    [NestedPermissionKeys, DisplayName("Docter")]
    public class PermissionKeys
    {
        [DisplayName("TestResult")]
        public class TestResult
        {
            /// <summary>
            /// Each key has the form module:entity:action. The detail row's read, insert, update
            /// and delete permission attributes point at the matching constants, so changing a
            /// string changes which granted permission applies.
            /// </summary>
            public const string View = "Docter:TestResult:View";
            public const string Create = "Docter:TestResult:Create";
            public const string Update = "Docter:TestResult:Update";
            public const string Delete = "Docter:TestResult:Delete";
        }

        [DisplayName("TestResultDetail")]
        public class TestResultDetail
        {
            public const string View = "Docter:TestResultDetail:View";
            public const string Create = "Docter:TestResultDetail:Create";
            public const string Update = "Docter:TestResultDetail:Update";
            public const string Delete = "Docter:TestResultDetail:Delete";
        }
    }
}
