/*
 * Declares the MasterDoctor edit form, with property names checked against MasterDoctorRow. Width
 * attributes lay it out: the doctor's name and specialisation take half a row each, and every
 * later field takes a quarter.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.LAB.Forms;

[FormScript("LAB.MasterDoctor")]
[BasedOnRow(typeof(MasterDoctorRow), CheckNames = true)]
public class MasterDoctorForm
{
    /// <summary>
    /// Hidden keeps DoctorCode off the form, so the user does not enter it here.
    /// </summary>
    [Hidden]
    public String DoctorCode { get; set; }

    [HalfWidth]
    public String DoctorName { get; set; }

    [HalfWidth]
    public Int64 SpecialisationCode { get; set; }

    [QuarterWidth]
    public String MobileNo { get; set; }

    [QuarterWidth]
    public String EMail { get; set; }

    [QuarterWidth]
    public String Remarks { get; set; }

    [QuarterWidth]
    public Int64 DepartmentCode { get; set; }

    [QuarterWidth]
    public String Nature { get; set; }

    [QuarterWidth]
    public Int32 OpdValidity { get; set; }

    [QuarterWidth]
    public Decimal OpdCharges { get; set; }

    [QuarterWidth]
    public Decimal OpdCommision { get; set; }

    [QuarterWidth]
    public Decimal CasualityCharge { get; set; }


}
