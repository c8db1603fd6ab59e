/*
 * Declares the grid columns for room change detail lines, published as the
 * "IPD.TransHostRoomChangeDetal" columns script. CheckNames requires each property to exist on
 * TransHostRoomChangeDetalRow.
 */
namespace TellaNex.IPD.Columns;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[ColumnsScript("IPD.TransHostRoomChangeDetal")]
[BasedOnRow(typeof(TransHostRoomChangeDetalRow), CheckNames = true)]
public class TransHostRoomChangeDetalColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public String DocVType { get; set; }
    public Int32 SrNo { get; set; }
    /// <summary>
    /// The numeric room codes are hidden and the readable room numbers in OLDRoomNo and NewRoomNo
    /// are shown instead.
    /// </summary>
    [Hidden]
    public Int64 OldRoomCode { get; set; }
    public String OLDRoomNo { get; set; }
    public DateTime OldDate { get; set; }
    /// <summary>
    /// The edit link sits on OldTime, so that cell, along with Id, opens the line's editor.
    /// </summary>
    [EditLink]
    public String OldTime { get; set; }
    [Hidden]
    public Int64 NewRoomCode { get; set; }
    public String NewRoomNo { get; set; }
    public DateTime NewDate { get; set; }
    public String NewTime { get; set; }
}
