/*
 * Grid column layout for attendee types, with field names checked against the row; id and name
 * each open the editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.AttendeeTypes")]
[BasedOnRow(typeof(Entities.AttendeeTypesRow), CheckNames = true)]
public class AttendeeTypesColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }
}
