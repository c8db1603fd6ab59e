/*
 * Maps the MasterMedGroup table to a Serenity row keyed by an identity Id, with a required
 * GroupName of at most 250 characters. The class attributes bind the connection and give view,
 * create, update and delete their own permissions. They also publish Id and GroupName as a client
 * lookup, readable with the view permission.
 */
namespace TellaNex.MedicalMaster;

/// <summary>
/// Medical Group
/// </summary>
[ConnectionKey("Default"), Module("MedicalMaster"), TableName("[dbo].[MasterMedGroup]")]
[DisplayName("Master Med Group"), InstanceName("Master Med Group")]
[ReadPermission("MedicalMaster:MasterMedGroup:View")]
[InsertPermission("MedicalMaster:MasterMedGroup:Create")]
[UpdatePermission("MedicalMaster:MasterMedGroup:Update")]
[DeletePermission("MedicalMaster:MasterMedGroup:Delete")]
[LookupScript("MedicalMaster.MasterMedGroup", Permission = "MedicalMaster:MasterMedGroup:View")]

public sealed class MasterMedGroupRow : LoggingRow<MasterMedGroupRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// ID
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty, QuickSearch, LookupInclude]
    public long? Id
    {
        // The field object's indexer stores the value inside this row instance, so the property
        // needs no backing field of its own.
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// Group Name
    /// </summary>
    [DisplayName("Group Name"), NotNull, Size(250), QuickSearch, NameProperty, LookupInclude]
    public string GroupName
    {
        get => fields.GroupName[this];
        set => fields.GroupName[this] = value;
    }

    /// <summary>
    /// Field information class for MasterMedGroupRow
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        // Id field
        public Int64Field Id;
        // GroupName field
        public StringField GroupName;
    }
}
