/*
 * Defines the grid columns for the LAB.MasterSubDivision script, in declaration order, with each
 * property's type and attributes taken from MasterSubDivisionRow.
 */
namespace TellaNex.LAB.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data.Mapping;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// CheckNames requires each property here to match a row field by name.
    /// </summary>
    [ColumnsScript("LAB.MasterSubDivision")]
    [BasedOnRow(typeof(MasterSubDivisionRow), CheckNames = true)]
    public class MasterSubDivisionColumns
    {
        /// <summary>
        /// Id and SubDivisionCode open the record editor; the remaining columns display as plain
        /// values.
        /// </summary>
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
        public Int64 Id { get; set; }
        [EditLink]
        public String SubDivisionCode { get; set; }
        public String SubDivisionName { get; set; }
        public String ReportStyle { get; set; }
        public Int64 DC { get; set; }
        public Int64 CreditAcCode { get; set; }
        public Int64 VTypeCode { get; set; }
        public Int64 DepartmentCode { get; set; }
        public String DepartmentName { get; set; }
        public String HeadCodeName { get; set; }
        public String VType { get; set; }
    }
}
