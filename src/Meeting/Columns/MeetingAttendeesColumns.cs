/*
 * Declares the attendee grid columns under Meeting.MeetingAttendees; each name must match a
 * MeetingAttendeesRow property, and the attendee name opens the editor.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.Meeting.Columns;

[ColumnsScript("Meeting.MeetingAttendees")]
[BasedOnRow(typeof(Entities.MeetingAttendeesRow), CheckNames = true)]
public class MeetingAttendeesColumns
{
    [EditLink]
    public String AttendeeFullName { get; set; }
    public String AttendeeTypeName { get; set; }
    public String AttendanceStatusName { get; set; }
}
