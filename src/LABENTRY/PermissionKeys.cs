/*
 * Defines the permission key strings for the LABENTRY module, one nested class per entity with
 * View, Create, Update and Delete constants in the form module:entity:action. NestedPermissionKeys
 * lets Serenity collect these constants, and the DisplayName attributes label the module and each
 * group. The detail row's read, insert, update, delete and lookup permissions point at these
 * constants, so a changed string changes which granted key they match.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.LABENTRY;

[NestedPermissionKeys, DisplayName("LABENTRY")]
public class PermissionKeys
{
    [DisplayName("LAB_Registration")]
    public class TransHostLabRegistration
    {
        public const string View = "LABENTRY:TransHostLabRegistration:View";
        public const string Create = "LABENTRY:TransHostLabRegistration:Create";
        public const string Update = "LABENTRY:TransHostLabRegistration:Update";
        public const string Delete = "LABENTRY:TransHostLabRegistration:Delete";
    }

    [DisplayName("LAB_RegistrationDetail")]
    public class TransHostLabRegistrationDetail
    {
        public const string View = "LABENTRY:TransHostLabRegistrationDetail:View";
        public const string Create = "LABENTRY:TransHostLabRegistrationDetail:Create";
        public const string Update = "LABENTRY:TransHostLabRegistrationDetail:Update";
        public const string Delete = "LABENTRY:TransHostLabRegistrationDetail:Delete";
    }

    [DisplayName("Patient")]
    public class TransHostPatient
    {
        public const string View = "LABENTRY:TransHostPatient:View";
        public const string Create = "LABENTRY:TransHostPatient:Create";
        public const string Update = "LABENTRY:TransHostPatient:Update";
        public const string Delete = "LABENTRY:TransHostPatient:Delete";
    }
}
