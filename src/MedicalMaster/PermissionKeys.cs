/*
 * Holds the permission strings for the medical master module: five entity groups, each with view,
 * create, update and delete keys. NestedPermissionKeys with DisplayName lets Serenity collect the
 * nested constants and list them by group under readable names. Each value follows module, entity
 * and action joined by colons.
 */
namespace TellaNex.MedicalMaster;

[NestedPermissionKeys, DisplayName("Medical Master")]
public class PermissionKeys
{
    /// <summary>
    /// The display name only labels the group. Permission checks compare the string values, so any
    /// change to a value must also be made wherever that same text is checked or granted.
    /// </summary>
    [DisplayName("Category Master")]
    public class MasterMedCategory
    {
        public const string View = "MedicalMaster:MasterMedCategory:View";
        public const string Create = "MedicalMaster:MasterMedCategory:Create";
        public const string Update = "MedicalMaster:MasterMedCategory:Update";
        public const string Delete = "MedicalMaster:MasterMedCategory:Delete";
    }

    [DisplayName("Med. Company Master")]
    public class MasterMedCompany
    {
        public const string View = "MedicalMaster:MasterMedCompany:View";
        public const string Create = "MedicalMaster:MasterMedCompany:Create";
        public const string Update = "MedicalMaster:MasterMedCompany:Update";
        public const string Delete = "MedicalMaster:MasterMedCompany:Delete";
    }

    [DisplayName("Composition Master")]
    public class MasterMedComposition
    {
        public const string View = "MedicalMaster:MasterMedComposition:View";
        public const string Create = "MedicalMaster:MasterMedComposition:Create";
        public const string Update = "MedicalMaster:MasterMedComposition:Update";
        public const string Delete = "MedicalMaster:MasterMedComposition:Delete";
    }

    [DisplayName("Med. Group Master")]
    public class MasterMedGroup
    {
        public const string View = "MedicalMaster:MasterMedGroup:View";
        public const string Create = "MedicalMaster:MasterMedGroup:Create";
        public const string Update = "MedicalMaster:MasterMedGroup:Update";
        public const string Delete = "MedicalMaster:MasterMedGroup:Delete";
    }

    [DisplayName("Med. Item Master")]
    public class MasterMedItem
    {
        public const string View = "MedicalMaster:MasterMedItem:View";
        public const string Create = "MedicalMaster:MasterMedItem:Create";
        public const string Update = "MedicalMaster:MasterMedItem:Update";
        public const string Delete = "MedicalMaster:MasterMedItem:Delete";
    }
}
