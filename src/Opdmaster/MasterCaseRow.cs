/*
 * Maps the dbo Master_Case table to a Serenity row with permissions per operation and a lookup
 * script. Each case belongs to a department through DepartmentCode. A left join aliased
 * jDepartmentCode pulls that department's code, name, short name and nature into read-only
 * expression fields, so one query returns both the case and its department details.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using TellaNex.LAB;
using System; 
using SbSearchType = Serenity.Data.Mapping.SearchType; 
using System.ComponentModel;

namespace TellaNex.Opdmaster;

[ConnectionKey("Default"), Module("Opdmaster"), TableName("[dbo].[Master_Case]")]
[DisplayName("Master Case"), InstanceName("Master Case")]
[ReadPermission("Opdmaster:MasterCase:View")]
[InsertPermission("Opdmaster:MasterCase:Create")]
[UpdatePermission("Opdmaster:MasterCase:Update")]
[DeletePermission("Opdmaster:MasterCase:Delete")]
[LookupScript("Opdmaster.case", Permission = "*")]
public sealed class MasterCaseRow : LoggingRow<MasterCaseRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity means the database assigns this value on insert. IdProperty makes it the key that
    /// retrieve, update and delete requests use.
    /// </summary>
    [DisplayName("Case Code"), Identity, IdProperty, LookupInclude]
    public Int64? CaseCode
    {
        get { return fields.CaseCode[this]; }
        set { fields.CaseCode[this] = value; }
    }

    /// <summary>
    /// Required, and searched by quick search. As NameProperty it is the text shown for a case in
    /// lookups and links.
    /// </summary>
    [DisplayName("Case Name"), Size(150), NotNull, QuickSearch, NameProperty, LookupInclude]
    public String CaseName
    {
        get { return fields.CaseName[this]; }
        set { fields.CaseName[this] = value; }
    }

    /// <summary>
    /// The join alias here must match the prefix in the Expression attributes below, or those
    /// fields will not resolve. TextualField tells editors to display DepartmentCode1 instead of
    /// the raw id.
    /// </summary>
    [DisplayName("Department Code"), ForeignKey("[dbo].[MasterDepartment]", "Id"), LookupEditor(typeof(MasterDepartmentRow), DialogType = "LAB.MasterDepartment"), LookupInclude, LeftJoin("jDepartmentCode"), TextualField("DepartmentCode1")]
    public Int64? DepartmentCode
    {
        get { return fields.DepartmentCode[this]; }
        set { fields.DepartmentCode[this] = value; }
    }

    [DisplayName("Remark"), Size(3)]
    public String Remark
    {
        get { return fields.Remark[this]; }
        set { fields.Remark[this] = value; }
    }

    /// <summary>
    /// Read from the joined department row, so it is null when DepartmentCode has no match.
    /// </summary>
    [DisplayName("Department Code"), Expression("jDepartmentCode.[DepartmentCode]")]
    public string DepartmentCode1
    {
        get { return fields.DepartmentCode1[this]; }
        set { fields.DepartmentCode1[this] = value; }
    }

    [DisplayName("Department Code Department Name"), Expression("jDepartmentCode.[DepartmentName]")]
    public string DepartmentCodeDepartmentName
    {
        get { return fields.DepartmentCodeDepartmentName[this]; }
        set { fields.DepartmentCodeDepartmentName[this] = value; }
    }

    [DisplayName("Department Code Department S Name"), Expression("jDepartmentCode.[DepartmentSName]")]
    public string DepartmentCodeDepartmentSName
    {
        get { return fields.DepartmentCodeDepartmentSName[this]; }
        set { fields.DepartmentCodeDepartmentSName[this] = value; }
    }

    [DisplayName("Department Code Dept Nature"), Expression("jDepartmentCode.[DeptNature]")]
    public string DepartmentCodeDeptNature
    {
        get { return fields.DepartmentCodeDeptNature[this]; }
        set { fields.DepartmentCodeDeptNature[this] = value; }
    }

    public MasterCaseRow()
        : base()
    {
    }

    /// <summary>
    /// Allows building the row on a specific RowFields instance instead of the default one.
    /// </summary>
    public MasterCaseRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// Each field name must match its property name, because Serenity binds them by name.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field CaseCode;
        public StringField CaseName;
        public Int64Field DepartmentCode;
        public StringField Remark;
        public StringField DepartmentCode1;
        public StringField DepartmentCodeDepartmentName;
        public StringField DepartmentCodeDepartmentSName;
        public StringField DepartmentCodeDeptNature;
    }
}
