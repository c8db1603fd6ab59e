/*
 * Grid column layout for attendance statuses, checked against the row's field names; the id and
 * name both link to the editor dialog.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.AttendanceStatuses")]
[BasedOnRow(typeof(Entities.AttendanceStatusesRow), CheckNames = true)]
public class AttendanceStatusesColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }
}
