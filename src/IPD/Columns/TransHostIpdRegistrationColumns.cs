/*
 * Declares the grid columns for IPD registrations, published as the "IPD.TransHostIpdRegistration"
 * columns script. With CheckNames each property must match TransHostIpdRegistrationRow, and the
 * declaration order gives the default column order.
 */
namespace TellaNex.IPD.Columns;

using Serenity.ComponentModel;
using System;
using System.ComponentModel;

[ColumnsScript("IPD.TransHostIpdRegistration")]
[BasedOnRow(typeof(TransHostIpdRegistrationRow), CheckNames = true)]
public class TransHostIpdRegistrationColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 DocId { get; set; }
    public String UhidnoOptPat { get; set; }
    /// <summary>
    /// VType carries EditLink along with DocId, so both cells open the registration editor.
    /// </summary>
    [EditLink]
    public String VType { get; set; }
    public String VNo { get; set; }
    public DateTime VDate { get; set; }
    public String VTime { get; set; }
    public String RoomCodeRoomNo { get; set; }
    public String CaseCodeCaseName { get; set; }
    public String DoctorCodeDoctorName { get; set; }
    public String RefDoctorCodeDoctorName { get; set; }
    public String Disease { get; set; }
    public String Complaint { get; set; }
    public Int64 Discharge { get; set; }
    /// <summary>
    /// Hidden leaves QRURL in the column set but keeps it out of the visible grid by default.
    /// </summary>
    [Hidden]
    public String QRURL { get; set; }
}
