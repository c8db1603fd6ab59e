/*
 * Lays out the main prescription dialog for TransHostPrescriptionRow, and CheckNames requires each
 * property to match a row field. Header fields come first, then free-text history and examination
 * notes, then two grids of detail rows edited through custom editors.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Serenity.ComponentModel;

namespace TellaNex.Prescription.Forms;

/// <summary>
/// Form Script to use on the client side.<br>
/// Name: Prescription.TransHostPrescription
/// </summary>
[FormScript("Prescription.TransHostPrescription")]
[BasedOnRow(typeof(TransHostPrescriptionRow), CheckNames = true)]
public class TransHostPrescriptionForm
{
    [HalfWidth]
    public Int64 Uhid { get; set; } = default!;
    /// <summary>
    /// Serenity's date editor reads the "now" default as today's date when it opens a new record,
    /// and shows the date as day-month-year.
    /// </summary>
    [MediumQuarterWidth, DefaultValue("now"), DateEditor, DisplayFormat("dd-MM-yyyy")]
    public DateTime PDate { get; set; } = default!;
    [MediumQuarterWidth]
    public Boolean Wtmessage { get; set; } = default!;
    [FullWidth, TextAreaEditor(Cols = 1, Rows = 3)]
    public String HistofPresentIllness { get; set; } = default!;
    /// <summary>
    /// LineItems3 to LineItems6 are string lists with no editor attribute here, so their editor
    /// comes from the row definition.
    /// </summary>
    [FullWidth]
    public List<String> LineItems3 { get; set; } = default!;
    [FullWidth]
    public List<String> LineItems4 { get; set; } = default!;
    [FullWidth]
    public List<String> LineItems5 { get; set; } = default!;
    [FullWidth]
    public List<String> LineItems6 { get; set; } = default!;
    [HalfWidth]
    public String PastHistory { get; set; } = default!;
    [HalfWidth, TextAreaEditor(Cols = 1, Rows = 2)]
    public String Habits { get; set; } = default!;
    [HalfWidth, TextAreaEditor(Cols = 1, Rows = 2)]
    public String MedicationBeingTaken { get; set; } = default!;
    [HalfWidth, TextAreaEditor(Cols = 1, Rows = 2)]
    public String FamilyHist { get; set; } = default!;
    [HalfWidth, TextAreaEditor(Cols = 1, Rows = 2)]
    public String Examination { get; set; } = default!;
    [HalfWidth]
    public Int64 DoctorCode { get; set; } = default!;
    /// <summary>
    /// LineItems1 holds whole vitals rows and LineItems2 whole medicine-advice rows, each edited in
    /// a grid by its custom editor and not by single inputs.
    /// </summary>
    [FullWidth, PrescriptionVitelsEditor]
    public List<PrescriptionVitelsRow> LineItems1 { get; set; } = default!;
    [FullWidth, PrescriptionMedAdviceEditor]
    public List<PrescriptionMedAdviceRow> LineItems2 { get; set; } = default!;
}
