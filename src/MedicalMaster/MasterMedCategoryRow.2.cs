/*
 * Maps the MasterMedCategory table to a Serenity row with an identity key and a required name of
 * up to 250 characters. Each property reads and writes through its field in RowFields, so adding a
 * column means adding both. The class attributes give reads, inserts, updates, deletes and the
 * lookup script their own permission keys, and the lookup requires the View permission.
 */
namespace TellaNex.MedicalMaster;

using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;

/// <summary>
/// Represents a row of [dbo].[MasterMedCategory] table
/// </summary>
[ConnectionKey("Default"), Module("MedicalMaster"), TableName("[dbo].[MasterMedCategory]")]
[DisplayName("Master Med Category"), InstanceName("Master Med Category")]
[ReadPermission("MedicalMaster:MasterMedCategory:View")]
[InsertPermission("MedicalMaster:MasterMedCategory:Create")]
[UpdatePermission("MedicalMaster:MasterMedCategory:Update")]
[DeletePermission("MedicalMaster:MasterMedCategory:Delete")]
[LookupScript("MedicalMaster.MasterMedCategory", Permission = "MedicalMaster:MasterMedCategory:View")]
public sealed class MasterMedCategoryRow : LoggingRow<MasterMedCategoryRow.RowFields>, IIdRow, INameRow
{
    [DisplayName("Id"), Identity, IdProperty, QuickSearch, LookupInclude]
    public long? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// NameProperty makes this the row's display text, and NotNull means a save without it is
    /// rejected; LookupInclude puts it into the lookup script alongside the id.
    /// </summary>
    [DisplayName("Category Name"), Size(250), NotNull, QuickSearch, NameProperty, LookupInclude]
    public string? CategoryName
    {
        get => fields.CategoryName[this];
        set => fields.CategoryName[this] = value;
    }

    public MasterMedCategoryRow() { }

    public MasterMedCategoryRow(RowFields fields) : base(fields) { }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField CategoryName;
    }
}
