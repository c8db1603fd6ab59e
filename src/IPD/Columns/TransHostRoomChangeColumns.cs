/*
 * Declares the grid columns for room change headers, published as the "IPD.TransHostRoomChange"
 * columns script. The controller's Excel export also uses this class as its column layout.
 */
namespace TellaNex.IPD.Columns;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[ColumnsScript("IPD.TransHostRoomChange")]
[BasedOnRow(typeof(TransHostRoomChangeRow), CheckNames = true)]
public class TransHostRoomChangeColumns
{
    /// <summary>
    /// The key here is Id, not DocId as in the billing and registration grids.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    [EditLink]
    public String VType { get; set; }
    public String VNo { get; set; }
    public DateTime VDate { get; set; }
    public String IpdDocVType { get; set; }
    public Int32 RegNo { get; set; }
    public String UhidnoOptPat { get; set; }
}
