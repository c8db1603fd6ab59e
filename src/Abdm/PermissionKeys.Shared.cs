/*
 * Declares the permission key strings for the ABDM module as constants grouped in nested classes,
 * which Serenity's NestedPermissionKeys attribute lists under the display names given. Patient
 * keys use a LABENTRY prefix, while the ABDM keys use an Abdm prefix.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Abdm
{
    [NestedPermissionKeys, DisplayName("ABDM")]
    public class PermissionKeys
    {
        [DisplayName("Patient")]
        public class TransHostPatient
        {
            public const string View = "LABENTRY:TransHostPatient:View";
            public const string Create = "LABENTRY:TransHostPatient:Create";
            public const string Update = "LABENTRY:TransHostPatient:Update";
            public const string Delete = "LABENTRY:TransHostPatient:Delete";
        }

        [DisplayName("ABDM")]
        public class ABDM
        {
            public const string View = "Abdm:ABDM:View";
            public const string Create = "Abdm:ABDM:Create";
            public const string Update = "Abdm:ABDM:Update";
            public const string Delete = "Abdm:ABDM:Delete";
        }
    }
}
