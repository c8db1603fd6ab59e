/*
 * Maps the MasterMedComposition table to a Serenity row with an identity key and a required
 * composition name of up to 250 characters. Each property reads and writes through its field in
 * RowFields, so adding a column means adding both. The class attributes give reads, inserts,
 * updates, deletes and the lookup script their own permission keys, and the lookup requires the
 * View permission.
 */
namespace TellaNex.MedicalMaster;

using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;

/// <summary>
/// Represents a row of [dbo].[MasterMedComposition] table
/// </summary>
[ConnectionKey("Default"), Module("MedicalMaster"), TableName("[dbo].[MasterMedComposition]")]
[DisplayName("Master Med Composition"), InstanceName("Master Med Composition")]
[ReadPermission("MedicalMaster:MasterMedComposition:View")]
[InsertPermission("MedicalMaster:MasterMedComposition:Create")]
[UpdatePermission("MedicalMaster:MasterMedComposition:Update")]
[DeletePermission("MedicalMaster:MasterMedComposition:Delete")]
[LookupScript("MedicalMaster.MasterMedComposition", Permission = "MedicalMaster:MasterMedComposition:View")]
public sealed class MasterMedCompositionRow : LoggingRow<MasterMedCompositionRow.RowFields>, IIdRow, INameRow
{
    [DisplayName("Id"), Identity, IdProperty, QuickSearch, LookupInclude]
    public long? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// NameProperty makes this the row's display text, and NotNull means a save without it is
    /// rejected; QuickSearch and LookupInclude make it searchable and put it into the lookup with
    /// the id.
    /// </summary>
    [DisplayName("Composition Name"), Size(250), NotNull, QuickSearch, NameProperty, LookupInclude]
    public string? CompositionName
    {
        get => fields.CompositionName[this];
        set => fields.CompositionName[this] = value;
    }

    public MasterMedCompositionRow() { }

    public MasterMedCompositionRow(RowFields fields) : base(fields) { }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField CompositionName;
    }
}
