/*
 * Grid column layout for meeting types, checked against the row's field names; clicking the id or
 * name opens the editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.MeetingTypes")]
[BasedOnRow(typeof(Entities.MeetingTypesRow), CheckNames = true)]
public class MeetingTypesColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }
}
