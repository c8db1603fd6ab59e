/*
 * Maps the dbo.MasterMedCategory table to a row with an identity Id and a required category name
 * of at most 250 characters. The class attributes tie reads, inserts, updates and deletes to four
 * separate permission keys. They also publish a lookup script that needs the view permission. Each
 * property reads and writes its value through the matching member of the shared RowFields
 * instance, not through a backing field.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.MedicalMaster
{
    [ConnectionKey("Default"), Module("MedicalMaster"), TableName("[dbo].[MasterMedCategory]")]
    [DisplayName("Master Med Category"), InstanceName("Master Med Category")]
    [ReadPermission("MedicalMaster:MasterMedCategory:View")]
    [InsertPermission("MedicalMaster:MasterMedCategory:Create")]
    [UpdatePermission("MedicalMaster:MasterMedCategory:Update")]
    [DeletePermission("MedicalMaster:MasterMedCategory:Delete")]
    [LookupScript("MedicalMaster.MasterMedCategory", Permission = "MedicalMaster:MasterMedCategory:View")]
    public sealed class MasterMedCategoryRow : LoggingRow<MasterMedCategoryRow.RowFields>, IIdRow, IEntityWithJoins, INameRow
    {
        /// <summary>
        /// LookupInclude on both properties puts Id and CategoryName into the lookup script data,
        /// and QuickSearch lets quick-search text match either one.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, QuickSearch, LookupInclude]
        public Int64? Id
        {
            get => fields.Id[this];
            set => fields.Id[this] = value;
        }

        /// <summary>
        /// NameProperty makes CategoryName the row's display text, while NotNull and Size(250)
        /// reject a missing value or a longer one.
        /// </summary>
        [DisplayName("Category Name"), Size(250), NotNull, QuickSearch, NameProperty, LookupInclude]
        public String CategoryName
        {
            get => fields.CategoryName[this];
            set => fields.CategoryName[this] = value;
        }

        public MasterMedCategoryRow() : base() { }

        public MasterMedCategoryRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Each property above reads and writes through its field declared here, so adding a column
        /// needs both a field and a property.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField CategoryName;
        }
    }
}
