/*
 * Defines the grid columns for the LAB.MasterHostWidalTest script, in declaration order; each
 * property takes its type and attributes from MasterHostWidalTestRow.
 */
namespace TellaNex.LAB.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data.Mapping;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// CheckNames requires each property here to match a field on the row, or setup fails.
    /// </summary>
    [ColumnsScript("LAB.MasterHostWidalTest")]
    [BasedOnRow(typeof(Entities.MasterHostWidalTestRow), CheckNames = true)]
    public class MasterHostWidalTestColumns
    {
        /// <summary>
        /// Id and TestCode are the two columns that open the record editor when clicked.
        /// </summary>
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
        public Int64 Id { get; set; }
        [EditLink]
        public String TestCode { get; set; }
        public Int32 SrNo { get; set; }
        public String WidalTestName { get; set; }
        public String WidalTstCol1 { get; set; }
        public String WidalTstCol2 { get; set; }
        public String WidalTstCol3 { get; set; }
        public String WidalTstCol4 { get; set; }
        public String WidalTstCol5 { get; set; }
        public String WidalTstCol6 { get; set; }
    }
}
