/*
 * Declares the grid and export columns for TransHostPrescriptionRow, published as
 * Prescription.TransHostPrescription and used by TransHostPrescriptionController for Excel output.
 * CheckNames requires each property, including the list-typed ones, to match a field of the row.
 */
using Serenity.ComponentModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TellaNex.Prescription.Columns;

[ColumnsScript("Prescription.TransHostPrescription")]
[BasedOnRow(typeof(TransHostPrescriptionRow), CheckNames = true)]
public class TransHostPrescriptionColumns
{
    /// <summary>
    /// SortOrder(1, true) makes Id the first sort key, descending, so the newest ids are listed
    /// first by default.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, SortOrder(1, true)]
    public Int64 Id { get; set; }
    /// <summary>
    /// QuickFilter adds a Uhid filter above the grid, and the cell is also an editor link.
    /// </summary>
    [EditLink, QuickFilter]
    public Int64 Uhid { get; set; }
    public DateTime PDate { get; set; }
    [EditLink]
    public String HistofPresentIllness { get; set; }
    public String PastHistory { get; set; }
    public String Habits { get; set; }
    public String MedicationBeingTaken { get; set; }
    public String FamilyHist { get; set; }
    public String Examination { get; set; }
    public Boolean Wtmessage { get; set; }
    public Int64 DoctorCode { get; set; }
    /// <summary>
    /// The four LineItems columns are string lists and must have matching list fields on the row
    /// because CheckNames is on.
    /// </summary>
    public List<String> LineItems3 { get; set; }
    public List<String> LineItems4 { get; set; }
    public List<String> LineItems5 { get; set; }
    public List<String> LineItems6 { get; set; }
}
