/*
 * Maps the MasterHostCategory table for Serenity, and each property reads and writes through its
 * field in RowFields. Attributes set the table, the per-action permissions and a lookup script
 * that needs the View permission. CategoryName is the display name used in lookups. The
 * sub-division name is not stored; it is read through the jSubDivision left join on
 * SubDivisionCode.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.LAB
{
    [ConnectionKey("Default"), Module("LAB"), TableName("[dbo].[MasterHostCategory]")]
    [DisplayName("Master Host Category"), InstanceName("Master Host Category")]
    [ReadPermission("LAB:MasterHostCategory:View")]
    [InsertPermission("LAB:MasterHostCategory:Create")]
    [UpdatePermission("LAB:MasterHostCategory:Update")]
    [DeletePermission("LAB:MasterHostCategory:Delete")]
    [LookupScript("LAB.MasterHostCategory", Permission = "LAB:MasterHostCategory:View")]
    public sealed class MasterHostCategoryRow : LoggingRow<MasterHostCategoryRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity marks a database-generated value, so on insert it comes back from the database
        /// rather than from the client.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// CategoryName is required, holds at most 50 characters and is searched by the grid's
        /// quick search.
        /// </summary>
        [DisplayName("Category Name"), Size(50), NotNull, QuickSearch, NamePropertyAttribute]
        public String CategoryName
        {
            get { return fields.CategoryName[this]; }
            set { fields.CategoryName[this] = value; }
        }

        /// <summary>
        /// Joins to MasterSubDivision's Id column, not its string SubDivisionCode. The editor
        /// offers only sub-divisions whose IsActive is 1 and can add one in place through the
        /// LAB.MasterSubDivision dialog. SubDivisionName supplies the text shown for the chosen
        /// value.
        /// </summary>
        [DisplayName("Sub Division"), PrimaryKey, ForeignKey("[dbo].[MasterSubDivision]", "Id"), LeftJoin("jSubDivision"), TextualField("SubDivisionName")]
        [LookupEditor(typeof(MasterSubDivisionRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterSubDivision")]
        public Int32? SubDivisionCode
        {
            get { return fields.SubDivisionCode[this]; }
            set { fields.SubDivisionCode[this] = value; }
        }

        [DisplayName("Print Sr No")]
        public Int32? PrintSrNo
        {
            get { return fields.PrintSrNo[this]; }
            set { fields.PrintSrNo[this] = value; }
        }

        /// <summary>
        /// Holds at most three characters.
        /// </summary>
        [DisplayName("Prnt Sep Pg"), Size(3)]
        public String PrntSepPg
        {
            get { return fields.PrntSepPg[this]; }
            set { fields.PrntSepPg[this] = value; }
        }

        /// <summary>
        /// Filled only from the jSubDivision join, so it stays null when the row has no matching
        /// sub-division.
        /// </summary>
        [DisplayName("Sub Division Name"), Expression("jSubDivision.[SubDivisionName]")]
        public String SubDivisionName
        {
            get { return fields.SubDivisionName[this]; }
            set { fields.SubDivisionName[this] = value; }
        }

        public MasterHostCategoryRow() : base() { }

        public MasterHostCategoryRow(RowFields fields)
                : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField CategoryName;
            public Int32Field SubDivisionCode;
            public Int32Field PrintSrNo;
            public StringField PrntSepPg;
            public StringField SubDivisionName;
        }

    }
}
