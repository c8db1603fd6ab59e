/*
 * Lists the grid columns for the Opdmaster.MasterCase columns script. Each property is matched by
 * name to a MasterCaseRow field.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using Serenity.ComponentModel;

namespace TellaNex.Opdmaster.Columns;

[ColumnsScript("Opdmaster.MasterCase")]
[BasedOnRow(typeof(MasterCaseRow), CheckNames = true)]
public class MasterCaseColumns
{
    /// <summary>
    /// The case code doubles as the record id column and opens the editor when clicked.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long CaseCode { get; set; }
    [EditLink]
    public string CaseName { get; set; }
    public string DepartmentCode1 { get; set; }
    public string Remark { get; set; }
}
