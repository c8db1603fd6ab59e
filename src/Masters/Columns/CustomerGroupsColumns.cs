/*
 * Grid column layout for customer groups, checked against the row's field names; id and name open
 * the editor, and description is shown as text.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.CustomerGroups")]
[BasedOnRow(typeof(Entities.CustomerGroupsRow), CheckNames = true)]
public class CustomerGroupsColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }
    public String Description { get; set; }
}
