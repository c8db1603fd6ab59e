/*
 * Defines the grid and export columns for patient records, each matched by name to a patient row
 * field. DoctorCode and RefDoctorCode stay hidden, while DoctorName and reDoctorName are shown
 * alongside them. Both Id and PatientName open the edit dialog.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.LABENTRY.Columns;

[ColumnsScript("LABENTRY.TransHostPatient")]
[BasedOnRow(typeof(TransHostPatientRow), CheckNames = true)]
public class TransHostPatientColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight] public Int64 Id { get; set; }
    public String OptPat { get; set; }
    [EditLink] public String PatientName { get; set; }    
    public String PatientName1 { get; set; }    
    public Int64 Uhid { get; set; }    
    public String Address1 { get; set; }    
    public String Address2 { get; set; }    
    public Int32 Age { get; set; }    
    public String Sex { get; set; }    
    public String AgeType { get; set; }    
    public String OptGn { get; set; }    
    public String GName { get; set; }    
    [Hidden] public Int64 DoctorCode { get; set; }    
    [Hidden] public Int64 RefDoctorCode { get; set; }    
    public String PhoneNo { get; set; }    
    public String MobileNo { get; set; }    
    public String DoctorName { get; set; }    
    public String reDoctorName { get; set; }    
    public String ABDMID { get; set; }
}
