/*
 * Declares the grid columns for MasterDepartment rows. The record id and the department code open
 * the edit dialog, and CheckNames checks every property name against MasterDepartmentRow.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.LAB.Columns;

[ColumnsScript("LAB.MasterDepartment"), BasedOnRow(typeof(MasterDepartmentRow), CheckNames = true)]
public class MasterDepartmentColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string DepartmentCode { get; set; }
    public string DepartmentName { get; set; }
    public string DepartmentSName { get; set; }
    public string DeptNature { get; set; }
}
