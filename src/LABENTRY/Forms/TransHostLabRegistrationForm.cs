/*
 * Declares the entry form for a lab registration. In order, it holds voucher type, number, date
 * and time; patient and doctor choices; a grid of line items; amount totals; payment fields; then
 * sample, collection, employee and imaging path fields. CheckNames ties each property to a field
 * of the registration row, so renaming either side breaks form generation. The line items come
 * from the detail editor as detail rows, while the totals below them are separate header fields.
 */
using Serenity.ComponentModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TellaNex.LABENTRY.Forms;

[FormScript("LABENTRY.TransHostLabRegistration")]
[BasedOnRow(typeof(TransHostLabRegistrationRow), CheckNames = true)]
public class TransHostLabRegistrationForm
{
    [QuarterWidth]
    public string VType { get; set; }
    [QuarterWidth]
    public string VNo { get; set; }
    /// <summary>
    /// The default "now" makes the date editor fill in the current date when a new record opens.
    /// </summary>
    [QuarterWidth, DefaultValue("now"), DateEditor]
    public DateTime VDate { get; set; }
    /// <summary>
    /// With ShowSeconds off, the time is edited as hours and minutes only.
    /// </summary>
    [DefaultValue("Now"), EditTimeEditor(ShowSeconds = false), MediumQuarterWidth]
    public String VTime { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm")]
    public string PatientType { get; set; }
    [HalfWidth]
    public Int64 Patientid { get; set; }
    [QuarterWidth, DefaultValue(1)]
    public string SubDivisionCode { get; set; }

    /// <summary>
    /// Consultant and referring doctor default to the same key value, so a new record starts with
    /// both pointing at one entry.
    /// </summary>
    [QuarterWidth, FormCssClass("line-break-sm"), DefaultValue(3)]
    public Int64 ConsultantCode { get; set; }
    [QuarterWidth, DefaultValue(3)]
    public Int64 ReferredByCode { get; set; }
    /// <summary>
    /// Edited in a grid by the detail editor, and each element is a detail row rather than a form
    /// object.
    /// </summary>
    [FormCssClass("line-break-sm")]
    [TransHostLabRegistrationDetailEditor]
    public List<TransHostLabRegistrationDetailRow> LineItems { get; set; }


    /// <summary>
    /// GrossAmount begins the totals block on a new line on small screens, and it and Discount
    /// start at zero.
    /// </summary>
    [FormCssClass("line-break-sm")]
    [QuarterWidth, DefaultValue(0)]
    public decimal GrossAmount { get; set; }
    [QuarterWidth, DefaultValue(0)]
    public decimal Discount { get; set; }
    [QuarterWidth]
    public decimal OtherCharges { get; set; }
    [QuarterWidth]
    public decimal TotalAmount { get; set; }

    /// <summary>
    /// PaymentMode has a fixed default. The card, holder, account and receipt fields after it are
    /// hidden, so users cannot type them into this layout.
    /// </summary>
    [QuarterWidth, FormCssClass("line-break-sm"), DefaultValue(14)]
    public string PaymentMode { get; set; }
    [QuarterWidth, FormCssClass("line-break-sm"),Hidden]
    public string DiscGivenByDoctorCode { get; set; }
    [Hidden]
    [QuarterWidth]
    public string CreditCardNo { get; set; }
    [Hidden]
    [QuarterWidth]
    public string HolderName { get; set; }
    [Hidden]
    [QuarterWidth]
    public string DebitAcCode { get; set; }
    [Hidden]
    [QuarterWidth]
    public int RecieptNo { get; set; }
    [QuarterWidth]
    public decimal AmountPaid { get; set; }
    [QuarterWidth]
    public decimal Balance { get; set; }
    [QuarterWidth]
    [Hidden]
    public string CreditAcCode { get; set; }
    [QuarterWidth]
    public int RegNo { get; set; }
    [QuarterWidth]
    public string OrganisationCode { get; set; }
    [QuarterWidth]
    public string EmployeeCode { get; set; }
    [QuarterWidth]
    public string EmployeeName { get; set; }

    [QuarterWidth]
    public string FromMultiple { get; set; }
    [QuarterWidth]
    public Int32 LabSrNo { get; set; }
    [QuarterWidth]
    public DateTime SampleDt { get; set; }
    [QuarterWidth]
    public string SampleTm { get; set; }
    [QuarterWidth]
    public Int32 HeritSrNo { get; set; }
    [QuarterWidth]
    public string LabPwd { get; set; }
    [QuarterWidth]
    public string CbcMachinePatientId { get; set; }
    [QuarterWidth]
    public string Dicom1Path { get; set; }
    [QuarterWidth]
    public string Dicom2Path { get; set; }
    [QuarterWidth]
    public string Dicom3Path { get; set; }
    [QuarterWidth]
    public string OpdBillDocid { get; set; }
    [QuarterWidth]
    public string CollectionCenterCode { get; set; }
    [QuarterWidth]
    public Int32 CentreLabNo { get; set; }
    [QuarterWidth]
    public DateTime LabCollectDt { get; set; }
    [QuarterWidth]
    public string LabCollectTm { get; set; }
    [QuarterWidth]
    public string SampleBy { get; set; }
    [QuarterWidth]
    public string CollectionBy { get; set; }
    /// <summary>
    /// A three-row text area at half width holds free-text remarks.
    /// </summary>
    [HalfWidth]
    [TextAreaEditor(Rows = 3, Cols = 1)]
    public string Remarks { get; set; }
    [QuarterWidth]
    public string RateMode { get; set; }
    [QuarterWidth]
    public string Sample { get; set; }
    [QuarterWidth]
    public string Dicom4Path { get; set; }
    [QuarterWidth]
    public string Dicom5Path { get; set; }
    [QuarterWidth]
    public string Dicom6Path { get; set; }
    [QuarterWidth]
    public Int32 RectPrnCnt { get; set; }
    [QuarterWidth]
    public string EmpNameTxt { get; set; }
    [QuarterWidth]
    public string EmpId { get; set; }
    [QuarterWidth]
    public string IdMark { get; set; }
    [QuarterWidth]
    public string Doj { get; set; }
    [QuarterWidth]
    public string DeptNew { get; set; }
    [QuarterWidth]
    public string SampleChk { get; set; }
    /// <summary>
    /// Carried with the record but never shown on the form.
    /// </summary>
    [Hidden]
    [QuarterWidth]
    public string QRURL { get; set; }
}
