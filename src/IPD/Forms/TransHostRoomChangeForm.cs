/*
 * Builds the room change master form, registered as "IPD.TransHostRoomChange", with its line items
 * edited as a grid of detail rows inside the form.
 */
namespace TellaNex.IPD.Forms;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;
using System.Collections.Generic;

[FormScript("IPD.TransHostRoomChange")]
[BasedOnRow(typeof(TransHostRoomChangeRow), CheckNames = true)]
public class TransHostRoomChangeForm
{
    [Hidden, QuarterWidth]
    public string VType { get; set; }
    /// <summary>
    /// The voucher number is read-only and cannot be changed once the record exists.
    /// </summary>
    [ReadOnly(true), Updatable(false), QuarterWidth]
    public string VNo { get; set; }
    [DefaultValue("now"), DateEditor, QuarterWidth]
    public DateTime VDate { get; set; }
    /// <summary>
    /// The admission document can be chosen on a new record but not changed when editing.
    /// </summary>
    [HalfWidth]
    [Updatable(false)]
    public long IpdDocId { get; set; }
    [ReadOnly(true), QuarterWidth]
    public int RegNo { get; set; }
    /// <summary>
    /// Edits the detail rows inline through their custom editor.
    /// </summary>
    [TransHostRoomChangeDetalEditor]
    public List<TransHostRoomChangeDetalRow> LineItems { get; set; }
}
