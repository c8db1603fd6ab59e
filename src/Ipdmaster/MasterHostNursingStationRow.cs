/*
 * Maps the [dbo].[Master_Host_NursingStation] table to a Serenity row with three columns: a
 * database-generated code, a required name and a nullable integer. Each property reads and writes
 * through the field object of the same name in RowFields, so a property and its field must keep
 * matching names.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using System;
using System.ComponentModel;

namespace TellaNex.Ipdmaster
{
    /// <summary>
    /// Reading and modifying both require the same permission key. The lookup script is published
    /// under its own permission setting rather than that key.
    /// </summary>
    [ConnectionKey("Default"), Module("Ipdmaster"), TableName("[dbo].[Master_Host_NursingStation]")]
    [DisplayName("Master Host Nursing Station"), InstanceName("Master Host Nursing Station")]
    [ReadPermission("Ipdmaster:Master_Host_NursingStation")]
    [ModifyPermission("Ipdmaster:Master_Host_NursingStation")]
    [LookupScript("Ipdmaster.NursingStation", Permission = "*")]
    public sealed class MasterHostNursingStationRow : LoggingRow<MasterHostNursingStationRow.RowFields>, IIdRow, INameRow
    {

        /// <summary>
        /// Identity marks the value as generated by the database, so an insert leaves it out.
        /// IdProperty makes it the key that retrieve, update and delete select by.
        /// </summary>
        [DisplayName("Nursing Station Code"), Identity, IdProperty]
        public Int64? NursingStationCode
        {
            get { return Fields.NursingStationCode[this]; }
            set { Fields.NursingStationCode[this] = value; }
        }

        /// <summary>
        /// The name is required and limited to 150 characters. QuickSearch lets list text filters
        /// match it, and as the name property it is the text shown for this row in lookups.
        /// </summary>
        [DisplayName("Nursing Station Name"), Size(150), NotNull, QuickSearch, NamePropertyAttribute]
        public String NursingStationName
        {
            get { return Fields.NursingStationName[this]; }
            set { Fields.NursingStationName[this] = value; }
        }

        [DisplayName("Nursing St")]
        public Int32? NursingSt
        {
            get { return Fields.NursingSt[this]; }
            set { Fields.NursingSt[this] = value; }
        }

        public MasterHostNursingStationRow() : base()
        {
        }

        public MasterHostNursingStationRow(RowFields fields) : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field NursingStationCode;
            public StringField NursingStationName;
            public Int32Field NursingSt;

            public RowFields() : base()
            {
            }

        }
    }
}
