/*
 * Declares the columns for PrescriptioncomplantE1Row, published as
 * Prescription.PrescriptioncomplantE1, listing Id, Pid and the string Pcid.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptioncomplantE1")]
[BasedOnRow(typeof(PrescriptioncomplantE1Row), CheckNames = true)]
public class PrescriptioncomplantE1Columns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public Int64 Pid { get; set; }
    public String Pcid { get; set; }
}
