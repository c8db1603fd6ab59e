/*
 * Describes the form for one room change line, published as script "IPD.TransHostRoomChangeDetal".
 * All the old-room fields are hidden, so the user fills in only the new room, date and time.
 */
namespace TellaNex.IPD.Forms;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[FormScript("IPD.TransHostRoomChangeDetal")]
[BasedOnRow(typeof(TransHostRoomChangeDetalRow), CheckNames = true)]
public class TransHostRoomChangeDetalForm
{
    /// <summary>
    /// DocId and SrNo are hidden, so they are not entered by the user here.
    /// </summary>
    [Hidden]
    public long DocId { get; set; }
    [Hidden]
    public int SrNo { get; set; }
    [Hidden]
    public long OldRoomCode { get; set; }
    [Hidden]
    public DateTime OldDate { get; set; }
    [Hidden]
    public string OldTime { get; set; }
    [QuarterWidth]
    public long NewRoomCode { get; set; }
    [QuarterWidth]
    [DefaultValue("Now")]
    public DateTime NewDate { get; set; }
    /// <summary>
    /// The new time is a string edited without seconds and defaults to the current time.
    /// </summary>
    [QuarterWidth]
    [DefaultValue("now"), EditTimeEditor(ShowSeconds = false)]
    public string NewTime { get; set; }
}
