// Stand-in for Serenity's mapping, metadata, form and permission attributes: each keeps the values
// its callers pass, read by the stand-in's data layer, authorization and dynamic scripts.
using System;

namespace Serenity.Data
{
    /// <summary>
    /// Only Default and Never exist in this stub. Serenity's SelectLevel also has levels such as
    /// Always, Lazy and Explicit, so a row that names one of those does not build against it.
    /// </summary>
    public enum SelectLevel { Default, Never }

    [AttributeUsage(AttributeTargets.Class)]
    public class ConnectionKeyAttribute : Attribute
    {
        public ConnectionKeyAttribute(string connectionKey) { Value = connectionKey; }
        public ConnectionKeyAttribute(Type sourceType) { SourceType = sourceType; }
        public string Value { get; }
        public Type SourceType { get; }
    }
}

namespace Serenity.Data.Mapping
{
    public enum SearchType { Auto, Contains, StartsWith, Equals, FullTextContains }

    public class TableNameAttribute : Attribute { public TableNameAttribute(string name) { Name = name; } public string Name { get; } }
    public class ColumnAttribute : Attribute { public ColumnAttribute(string name) { Name = name; } public string Name { get; } }
    public class ExpressionAttribute : Attribute { public ExpressionAttribute(string value) { Value = value; } public string Value { get; } }
    public class TextualFieldAttribute : Attribute { public TextualFieldAttribute(string value) { Value = value; } public string Value { get; } }
    public class TrueValueAttribute : Attribute { public TrueValueAttribute(string value) { Value = value; } public string Value { get; } }
    public class FalseValueAttribute : Attribute { public FalseValueAttribute(string value) { Value = value; } public string Value { get; } }
    public class IdentityAttribute : Attribute { }
    public class IdPropertyAttribute : Attribute { }
    public class NamePropertyAttribute : Attribute { }
    public class PrimaryKeyAttribute : Attribute { }
    public class NotNullAttribute : Attribute { }
    public class QuickSearchAttribute : Attribute { }
    public class LookupIncludeAttribute : Attribute { }
    public class NotMappedAttribute : Attribute { }
    /// <summary>Never: the field is left out of the lists and retrieves the handlers answer.</summary>
    public class MinSelectLevelAttribute : Attribute { public MinSelectLevelAttribute(SelectLevel value) { Value = value; } public SelectLevel Value { get; } }

    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(string table, string field) { Table = table; Field = field; }
        public string Table { get; }
        public string Field { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class LeftJoinAttribute : Attribute
    {
        public LeftJoinAttribute(string alias) { Alias = alias; }
        public LeftJoinAttribute(string alias, string table, string onCriteria) { Alias = alias; Table = table; OnCriteria = onCriteria; }
        public string Alias { get; }
        public string Table { get; }
        public string OnCriteria { get; }
    }

    public class SizeAttribute : Attribute
    {
        public SizeAttribute(int value) { Value = value; }
        public SizeAttribute(int value, int scale) { Value = value; Scale = scale; }
        public int Value { get; }
        public int Scale { get; }
    }

    public class ScaleAttribute : Attribute { public ScaleAttribute(int value) { Value = value; } public int Value { get; } }
    public class InsertableAttribute : Attribute { public InsertableAttribute(bool value) { Value = value; } public bool Value { get; } }
    public class UpdatableAttribute : Attribute { public UpdatableAttribute(bool value) { Value = value; } public bool Value { get; } }

    public class SortOrderAttribute : Attribute
    {
        public SortOrderAttribute(int sortOrder, bool descending = false) { SortOrder = sortOrder; Descending = descending; }
        public int SortOrder { get; }
        public bool Descending { get; }
    }

    public class SetFieldFlagsAttribute : Attribute
    {
        public SetFieldFlagsAttribute(FieldFlags add, FieldFlags remove = FieldFlags.None) { Add = add; Remove = remove; }
        public FieldFlags Add { get; }
        public FieldFlags Remove { get; }
    }

    public class MasterDetailRelationAttribute : Attribute
    {
        public MasterDetailRelationAttribute(string foreignKey) { ForeignKey = foreignKey; }
        public string ForeignKey { get; }
        public string MasterKeyField { get; set; }
        public string IncludeColumns { get; set; }
    }

    public class LinkingSetRelationAttribute : Attribute
    {
        public LinkingSetRelationAttribute(Type rowType, string thisKey, string itemKey) { RowType = rowType; ThisKey = thisKey; ItemKey = itemKey; }
        public Type RowType { get; }
        public string ThisKey { get; }
        public string ItemKey { get; }
    }
}

namespace Serenity.ComponentModel
{
    public abstract class PermissionAttributeBase : Attribute
    {
        protected PermissionAttributeBase(string permission) { Permission = permission; }
        public string Permission { get; }
    }

    public class ReadPermissionAttribute : PermissionAttributeBase { public ReadPermissionAttribute(string permission) : base(permission) { } }
    public class ModifyPermissionAttribute : PermissionAttributeBase { public ModifyPermissionAttribute(string permission) : base(permission) { } }
    public class InsertPermissionAttribute : PermissionAttributeBase { public InsertPermissionAttribute(string permission) : base(permission) { } }
    public class UpdatePermissionAttribute : PermissionAttributeBase { public UpdatePermissionAttribute(string permission) : base(permission) { } }
    public class DeletePermissionAttribute : PermissionAttributeBase { public DeletePermissionAttribute(string permission) : base(permission) { } }
    public class NestedPermissionKeysAttribute : Attribute { }

    public class ModuleAttribute : Attribute { public ModuleAttribute(string value) { Value = value; } public string Value { get; } }
    public class InstanceNameAttribute : Attribute { public InstanceNameAttribute(string value) { Value = value; } public string Value { get; } }

    public class LookupScriptAttribute : Attribute
    {
        public LookupScriptAttribute() { }
        public LookupScriptAttribute(string key) { Key = key; }
        public string Key { get; set; }
        public string Permission { get; set; }
        public int Expiration { get; set; }
    }

    /// <summary>Base of the editor attributes: the client editor type and its options.</summary>
    public abstract class EditorTypeAttribute : Attribute
    {
        protected EditorTypeAttribute(string editorType) { EditorType = editorType; }
        public string EditorType { get; }
    }

    public class CustomEditorAttribute : EditorTypeAttribute
    {
        public CustomEditorAttribute(string editorKey) : base(editorKey) { }
    }

    public class LookupEditorAttribute : EditorTypeAttribute
    {
        public LookupEditorAttribute(string lookupKey) : base("Lookup") { LookupKey = lookupKey; }
        /// <summary>
        /// This stub keeps only the type and leaves LookupKey null. Serenity instead takes the
        /// lookup key from the LookupScript attribute on the given type.
        /// </summary>
        public LookupEditorAttribute(Type lookupType) : base("Lookup") { LookupType = lookupType; }
        public string LookupKey { get; set; }
        public Type LookupType { get; }
        public bool InplaceAdd { get; set; }
        public string FilterField { get; set; }
        public object FilterValue { get; set; }
        public string DialogType { get; set; }
        public bool AutoComplete { get; set; }
        public bool Multiple { get; set; }
    }

    public class ImageUploadEditorAttribute : EditorTypeAttribute
    {
        public ImageUploadEditorAttribute() : base("ImageUpload") { }
        public string FilenameFormat { get; set; }
        public bool CopyToHistory { get; set; }
    }

    public class TextAreaEditorAttribute : EditorTypeAttribute
    {
        public TextAreaEditorAttribute() : base("TextArea") { }
        public int Rows { get; set; }
        public int Cols { get; set; }
    }

    public class DateEditorAttribute : EditorTypeAttribute { public DateEditorAttribute() : base("Date") { } }
    public class EmailEditorAttribute : EditorTypeAttribute { public EmailEditorAttribute() : base("Email") { } }
    public class PasswordEditorAttribute : EditorTypeAttribute { public PasswordEditorAttribute() : base("Password") { } }

    public class HiddenAttribute : Attribute { }
    public class OneWayAttribute : Attribute { }
    public class IgnoreAttribute : Attribute { }
    public class ScriptIncludeAttribute : Attribute { }
    public class EditLinkAttribute : Attribute { }
    public class AlignRightAttribute : Attribute { }
    public class QuickFilterAttribute : Attribute { }

    public class RequiredAttribute : Attribute
    {
        public RequiredAttribute() : this(true) { }
        public RequiredAttribute(bool isRequired) { IsRequired = isRequired; }
        public bool IsRequired { get; }
    }

    public class FormScriptAttribute : Attribute { public FormScriptAttribute(string key) { Key = key; } public string Key { get; } }
    public class ColumnsScriptAttribute : Attribute { public ColumnsScriptAttribute(string key) { Key = key; } public string Key { get; } }

    public class BasedOnRowAttribute : Attribute
    {
        public BasedOnRowAttribute(Type rowType) { RowType = rowType; }
        public Type RowType { get; }
        public bool CheckNames { get; set; }
    }

    public class WidthAttribute : Attribute { public WidthAttribute(int value) { Value = value; } public int Value { get; } }
    public class PlaceholderAttribute : Attribute { public PlaceholderAttribute(string value) { Value = value; } public string Value { get; } }
    public class DisplayFormatAttribute : Attribute { public DisplayFormatAttribute(string value) { Value = value; } public string Value { get; } }
    public class HideOnInsertAttribute : Attribute { public HideOnInsertAttribute(bool value = true) { Value = value; } public bool Value { get; } }
    public class FormCssClassAttribute : Attribute { public FormCssClassAttribute(string value) { Value = value; } public string Value { get; } }

    /// <summary>Form layout width: the CSS class the client gives the field's line.</summary>
    public abstract class FormWidthAttribute : Attribute
    {
        protected FormWidthAttribute(string cssClass) { CssClass = cssClass; }
        public string CssClass { get; }
        public bool UntilNext { get; set; }
    }

    public class QuarterWidthAttribute : FormWidthAttribute { public QuarterWidthAttribute() : base("col-lg-3 col-sm-6") { } }
    public class HalfWidthAttribute : FormWidthAttribute { public HalfWidthAttribute() : base("col-sm-6") { } }
    public class FullWidthAttribute : FormWidthAttribute { public FullWidthAttribute() : base("col-sm-12") { } }
    public class TwoThirdWidthAttribute : FormWidthAttribute { public TwoThirdWidthAttribute() : base("col-md-8") { } }
    public class MediumQuarterWidthAttribute : FormWidthAttribute { public MediumQuarterWidthAttribute() : base("col-md-3") { } }
    public class MediumThirdLargeQuarterWidthAttribute : FormWidthAttribute { public MediumThirdLargeQuarterWidthAttribute() : base("col-md-4 col-lg-3") { } }
}

namespace Serenity.Reporting
{
    public class ReportAttribute : Attribute { public ReportAttribute(string key) { Key = key; } public string Key { get; } }
    public class ReportDesignAttribute : Attribute { public ReportDesignAttribute(string design) { Design = design; } public string Design { get; } }
}
