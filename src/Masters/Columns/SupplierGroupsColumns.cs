/*
 * Defines the supplier group grid columns. BasedOnRow with CheckNames requires each property name
 * to match a row property, and EditLink cells open the record editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns
{
    [BasedOnRow(typeof(Entities.SupplierGroupsRow), CheckNames = true)]
    [ColumnsScript("Masters.SupplierGroups")]
    public class SupplierGroupsColumns
    {
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
        public Int64 Id { get; set; }
        [EditLink]
        public String Name { get; set; }
        public String Description { get; set; }
    }
}
