/*
 * Declares the grid and export columns for PrescriptionVitelsRow, published as
 * Prescription.PrescriptionVitels, and used by PrescriptionVitelsController for Excel output.
 * CheckNames requires each property to match a row field.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptionVitels")]
[BasedOnRow(typeof(PrescriptionVitelsRow), CheckNames = true)]
public class PrescriptionVitelsColumns
{
    /// <summary>
    /// Id, Pid and SrNo are marked Hidden: they stay defined as columns but are not shown by
    /// default.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, Hidden]
    public Int64 Id { get; set; }
    [Hidden]
    public Int64 Pid { get; set; }
    [Hidden]
    public Int64 SrNo { get; set; }
    /// <summary>
    /// Several measurement cells, here Temp, carry EditLink so that a click on the reading opens
    /// the record editor, since the Id column is hidden.
    /// </summary>
    [EditLink]
    public String Temp { get; set; }
    [EditLink]
    public String Height { get; set; }
    [EditLink]
    public String BpLow { get; set; }
    [EditLink]
    public String BpHigh { get; set; }
    public String Pulse { get; set; }
    public String Abdomin { get; set; }
    public String Remarks { get; set; }
    public String Weight { get; set; }
    public String RespRate { get; set; }
    public String Cns { get; set; }
    public String Cvs { get; set; }
    [EditLink]
    public String Spo2 { get; set; }
}
