/*
 * Grid column layout for incomes, checked against the row's field names; the incomes Excel export
 * uses it for its layout.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.Incomes")]
[BasedOnRow(typeof(IncomesRow), CheckNames = true)]
public class IncomesColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }
    public String Description { get; set; }
}
