/*
 * Grid column layout for resolution statuses, checked against the row's field names; id and name
 * both link to the record's editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.ResolutionStatuses")]
[BasedOnRow(typeof(Entities.ResolutionStatusesRow), CheckNames = true)]
public class ResolutionStatusesColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }
}
