/*
 * Declares the grid and export columns for PrescriptionMedAdviceRow, published as the
 * Prescription.PrescriptionMedAdvice script and also used by the Excel export in
 * PrescriptionMedAdviceController. Columns appear in the order the properties are declared, and
 * CheckNames requires every property to match a field of the row.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.PrescriptionMedAdvice")]
[BasedOnRow(typeof(PrescriptionMedAdviceRow), CheckNames = true)]
public class PrescriptionMedAdviceColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public Int64 Pid { get; set; }
    public Int64 SrNo { get; set; }
    public Int64 ItemCode { get; set; }
    /// <summary>
    /// Medicine is the second editor link after Id, so users can open a record from the medicine
    /// name.
    /// </summary>
    [EditLink]
    public String Medicine { get; set; }
    public Int64 FreqCode { get; set; }
    public String FreqName { get; set; }
    public Int64 CategCode { get; set; }
    public String Categ { get; set; }
    public Decimal Dose { get; set; }
    public String Remarks { get; set; }
    public Int64 Days { get; set; }
    public String FrTime { get; set; }
    public Int64 CompositionCode { get; set; }
    public String Composition { get; set; }
}
