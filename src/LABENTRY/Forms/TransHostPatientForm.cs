/*
 * Lays out the patient edit form, bound by name to the patient row, with width attributes packing
 * fields into rows. The line-break-sm class starts a new row at OptGn, Address1, Age and
 * DoctorCode. Uhid is carried but hidden, and ABDMID is shown read-only.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.LABENTRY.Forms;

[FormScript("LABENTRY.TransHostPatient")]
[BasedOnRow(typeof(TransHostPatientRow), CheckNames = true)]
public class TransHostPatientForm
{
    /// <summary>
    /// A quarter plus two thirds leaves the rest of the row empty, so OptPat and PatientName share
    /// one line.
    /// </summary>
    [QuarterWidth] public String OptPat { get; set; }
    [TwoThirdWidth] public String PatientName { get; set; }
    [Hidden] public Int64 Uhid { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm")] public String OptGn { get; set; }
    [TwoThirdWidth] public String GName { get; set; }
    [FormCssClass("line-break-sm"), HalfWidth, TextAreaEditor(Rows = 3, Cols = 1)] public String Address1 { get; set; }
    [HalfWidth, TextAreaEditor(Rows = 3, Cols = 1)] public String Address2 { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm")] public Int32 Age { get; set; }
    [QuarterWidth] public String Sex { get; set; }
    [QuarterWidth] public String AgeType { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm")] public Int64 DoctorCode { get; set; }
    [QuarterWidth] public Int64 RefDoctorCode { get; set; }
    [QuarterWidth] public String PhoneNo { get; set; }
    [QuarterWidth] public String MobileNo { get; set; }
    [QuarterWidth, ReadOnly(true)] public string ABDMID { get; set; }
}
