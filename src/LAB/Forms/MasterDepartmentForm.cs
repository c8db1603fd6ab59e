/*
 * Declares the MasterDepartment edit form, with four text properties whose names must each match a
 * MasterDepartmentRow field.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.LAB.Forms;

[FormScript("LAB.MasterDepartment")]
[BasedOnRow(typeof(MasterDepartmentRow), CheckNames = true)]
public class MasterDepartmentForm
{
    public String DepartmentCode { get; set; }
    public String DepartmentName { get; set; }
    public String DepartmentSName { get; set; }
    public String DeptNature { get; set; }
}
