/*
 * Maps the DrSpecialisation table on the Default connection to a row with an identity key, a short
 * code, a required name and a required nature. Each property reads and writes its value through
 * the matching field object in RowFields, indexed by the row instance. Attributes gate reading,
 * creating, updating and deleting by separate permissions, and publish the rows as a lookup
 * script.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;

namespace TellaNex.LAB
{
    [ConnectionKey("Default"), Module("LAB"), TableName("[dbo].[DrSpecialisation]")]
    [DisplayName("Dr Specialisation"), InstanceName("Dr Specialisation")]
    [ReadPermission("LAB:DrSpecialisation:View")]
    [InsertPermission("LAB:DrSpecialisation:Create")]
    [UpdatePermission("LAB:DrSpecialisation:Update")]
    [DeletePermission("LAB:DrSpecialisation:Delete")]
    [LookupScript("LAB.DrSpecialisation", Permission = "LAB:MasterSubDivision:View")]
    public sealed class DrSpecialisationRow : LoggingRow<DrSpecialisationRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get => fields.Id[this];
            set => fields.Id[this] = value;
        }

        /// <summary>
        /// Hidden from forms and grids by default, yet still searched by quick search; holds at
        /// most 10 characters.
        /// </summary>
        [DisplayName("Code"), Size(10), QuickSearch, Hidden]
        public String SpecialisationCode
        {
            get => fields.SpecialisationCode[this];
            set => fields.SpecialisationCode[this] = value;
        }

        /// <summary>
        /// Stored in the Specialisation column. NameProperty makes this the row's display name for
        /// INameRow and for lookups.
        /// </summary>
        [DisplayName("Specialisation"), Size(50), NotNull, QuickSearch, NameProperty, Column("Specialisation")]
        public String SpecialisationName
        {
            get { return fields.SpecialisationName[this]; }
            set { fields.SpecialisationName[this] = value; }
        }

        /// <summary>
        /// Required, and limited to 15 characters, the same as the declared field size.
        /// </summary>
        [DisplayName("Nature"), Size(15), NotNull]
        public String Nature
        {
            get { return fields.Nature[this]; }
            set { fields.Nature[this] = value; }
        }

        public DrSpecialisationRow()
        {
        }

        public DrSpecialisationRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField SpecialisationCode;
            public StringField SpecialisationName;
            public StringField Nature;
        }
    }
}
