/*
 * Lays out the IPD registration form, exposed to the client as "IPD.TransHostIpdRegistration".
 * CheckNames makes each property name resolve to a field on TransHostIpdRegistrationRow. The
 * visible fields take quarter, half or full width to form rows of the grid layout.
 */
namespace TellaNex.IPD.Forms;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[FormScript("IPD.TransHostIpdRegistration")]
[BasedOnRow(typeof(TransHostIpdRegistrationRow), CheckNames = true)]
public class TransHostIpdRegistrationForm
{
    [QuarterWidth, Hidden]
    public string VType { get; set; }
    [HalfWidth]
    public string VNo { get; set; }
    [QuarterWidth]
    [DefaultValue("now"), DateEditor]
    public DateTime VDate { get; set; }
    /// <summary>
    /// Time is held as a string and edited with a time picker without seconds, defaulting to the
    /// current time.
    /// </summary>
    [QuarterWidth]
    [DefaultValue("Now")]
    [EditTimeEditor(ShowSeconds = false)]
    public string VTime { get; set; }
    [HalfWidth]
    public long Uhidno { get; set; }
    [HalfWidth]
    public long RoomCode { get; set; }
    [HalfWidth]
    public long CaseCode { get; set; }
    [QuarterWidth]
    public long DoctorCode { get; set; }
    [QuarterWidth]
    public long RefDoctorCode { get; set; }
    /// <summary>
    /// Disease and Complaint span the full width as three-row text areas for free text.
    /// </summary>
    [FullWidth, TextAreaEditor(Rows = 3)]
    public string Disease { get; set; }
    [FullWidth, TextAreaEditor(Rows = 3)]
    public string Complaint { get; set; }
    /// <summary>
    /// Discharge and QRURL are hidden, so users do not edit them on this form.
    /// </summary>
    [Hidden]
    public long Discharge { get; set; }
    [QuarterWidth, Hidden]
    public string QRURL { get; set; }
}
