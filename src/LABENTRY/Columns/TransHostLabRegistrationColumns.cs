/*
 * Defines the grid columns and the Excel export layout for lab registrations, one property per
 * column of the registration row. Property order sets column order, and values come from the row.
 * CheckNames makes each property name match a row field. Hidden columns stay in the definition but
 * are not shown by default, so codes and identifiers travel with the data while the grid shows the
 * related names and amounts.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.LABENTRY.Columns;

[ColumnsScript("LABENTRY.TransHostLabRegistration")]
[BasedOnRow(typeof(TransHostLabRegistrationRow), CheckNames = true)]
public class TransHostLabRegistrationColumns
{
    /// <summary>
    /// SortOrder(1, true) makes Id the first sort key, in descending order, so the newest
    /// registration comes first when no other order is chosen.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, SortOrder(1, true)] public Int64 Id { get; set; }    
    /// <summary>
    /// VType and VNo also carry edit links, so clicking either one opens the same record as the Id
    /// link.
    /// </summary>
    [EditLink] public String VType { get; set; }
    [EditLink] public String VNo { get; set; }
    public DateTime VDate { get; set; }
    public String VTime { get; set; }
    [Hidden] public String PatientType { get; set; }
    /// <summary>
    /// These codes stay hidden, while SubDivisionName, PatientName and DoctorName are shown
    /// alongside them.
    /// </summary>
    [Hidden] public Int32 SubDivisionCode { get; set; }
    [Hidden] public Int64 Patientid { get; set; }
    [Hidden] public Int64 ReferredByCode { get; set; }
    [Hidden] public Int64 ConsultantCode { get; set; }
    public String SubDivisionName { get; set; }
    public String PatientName { get; set; }
    public String DoctorName { get; set; }
    [Hidden] public String reDoctorName { get; set; }
    [Hidden] public String HeadCodeName { get; set; }
    /// <summary>
    /// The four amounts show as plain decimal columns. No total or balance is computed here; each
    /// value is only read from the row.
    /// </summary>
    public Decimal GrossAmount { get; set; }
    public Decimal Discount { get; set; }
    public Decimal OtherCharges { get; set; }
    public Decimal TotalAmount { get; set; }
    [Hidden] public Int64 PaymentMode { get; set; }
    [Hidden] public String DiscGivenByDoctorCode { get; set; }
    [Hidden] public String CreditCardNo { get; set; }
    [Hidden] public String HolderName { get; set; }
    [Hidden] public Int64 DebitAcCode { get; set; }
    [Hidden] public Int32 RecieptNo { get; set; }
    public Decimal AmountPaid { get; set; }
    public Decimal Balance { get; set; }
    [Hidden] public Int64 CreditAcCode { get; set; }
    [Hidden] public Int32 RegNo { get; set; }
    [Hidden] public String OrganisationCode { get; set; }
    [Hidden] public String EmployeeCode { get; set; }
    [Hidden] public String EmployeeName { get; set; }
    [Hidden] public String FromMultiple { get; set; }
    [Hidden] public Int32 LabSrNo { get; set; }
    [Hidden] public DateTime SampleDt { get; set; }
    public String SampleTm { get; set; }
    public Int32 HeritSrNo { get; set; }
    public String LabPwd { get; set; }    
    public String CbcMachinePatientId { get; set; }    
    public String Dicom1Path { get; set; }    
    public String Dicom2Path { get; set; }    
    public String Dicom3Path { get; set; }    
    public String OpdBillDocid { get; set; }    
    public String CollectionCenterCode { get; set; }    
    public Int32 CentreLabNo { get; set; }    
    public DateTime LabCollectDt { get; set; }    
    public String LabCollectTm { get; set; }    
    public String SampleBy { get; set; }    
    public String CollectionBy { get; set; }    
    public String Remarks { get; set; }    
    public String RateMode { get; set; }    
    public String Sample { get; set; }    
    public String Dicom4Path { get; set; }
    public String Dicom5Path { get; set; }
    public String Dicom6Path { get; set; }
    public Int32 RectPrnCnt { get; set; }
    public String EmpNameTxt { get; set; }
    public String EmpId { get; set; }
    public String IdMark { get; set; }
    public String Doj { get; set; }
    public String DeptNew { get; set; }
    public String SampleChk { get; set; }
    public String PatientMobil { get; set; }
    public String DoctorMobil { get; set; }
    [Hidden] public String QRURL { get; set; }

}
