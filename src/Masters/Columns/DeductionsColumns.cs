/*
 * Grid column layout for deductions, checked against the row's field names; it is also the layout
 * the deductions Excel export uses.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.Deductions")]
[BasedOnRow(typeof(DeductionsRow), CheckNames = true)]
public class DeductionsColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }
    public String Description { get; set; }
}
