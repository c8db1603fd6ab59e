/*
 * Declares the grid columns for MasterDoctor rows, shown in property order, with the record id and
 * doctor code as edit links. CheckNames requires every property name to match a field of
 * MasterDoctorRow.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.LAB.Columns;

[ColumnsScript("LAB.MasterDoctor"), BasedOnRow(typeof(MasterDoctorRow), CheckNames = true)]
public class MasterDoctorColumns
{
    /// <summary>
    /// DisplayName takes a localization key, so the header text comes from the shared RecordId
    /// entry.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string DoctorCode { get; set; }
    public string DoctorName { get; set; }
    public long SpecialisationCode { get; set; }
    public string MobileNo { get; set; }
    public string EMail { get; set; }
    public string Remarks { get; set; }
    public long DepartmentCode { get; set; }
    public string Nature { get; set; }
    public Int32 OpdValidity { get; set; }
    public Decimal OpdCharges { get; set; }
    public Decimal OpdCommision { get; set; }
    public Decimal CasualityCharge { get; set; }
    public string SpecialisationName { get; set; }
    public string DepartmentName { get; set; }
}
