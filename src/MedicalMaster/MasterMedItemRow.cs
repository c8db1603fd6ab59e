/*
 * Maps one medicine master item to the [dbo].[MasterMedItem] table and describes how it is
 * queried, edited, permission-checked and served as a client lookup. Each property reads and
 * writes its value through a matching field object in the nested RowFields class, indexed by the
 * row instance. Category, company and composition ids are foreign keys. Each is left-joined under
 * its own alias (jCategory, jCompany, jComposition), and the many view-only properties further
 * down read joined columns through those aliases. The display name ItemName1 is computed in SQL
 * from the item name and the joined composition name.
 */
using TellaNex.Lookups;

namespace TellaNex.MedicalMaster;

/// <summary>
/// All queries go through the "Default" connection. Listing, inserting, updating and deleting each
/// require their own permission key, so a user with only View can read rows but cannot save them.
/// </summary>
[ConnectionKey("Default"), Module("MedicalMaster"), TableName("[dbo].[MasterMedItem]")]
[DisplayName("Master Med Item"), InstanceName("Master Med Item")]
[ReadPermission("MedicalMaster:MasterMedItem:View")]
[InsertPermission("MedicalMaster:MasterMedItem:Create")]
[UpdatePermission("MedicalMaster:MasterMedItem:Update")]
[DeletePermission("MedicalMaster:MasterMedItem:Delete")]
[LookupScript("MedicalMaster.MasterMedItem", Permission = "MedicalMaster:MasterMedItem:View")]
public sealed class MasterMedItemRow : LoggingRow<MasterMedItemRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity means the database generates this value on insert. IdProperty ties it to IIdRow,
    /// and LookupInclude puts it in each lookup item as the key.
    /// </summary>
    [DisplayName("Id"), Identity]
    [IdProperty, QuickSearch, LookupInclude]
    public long? Id
    {
        get { return fields.Id[this]; }
        set { fields.Id[this] = value; }
    }

    /// <summary>
    /// The stored item name, up to 250 characters and required on save. Quick search matches on it.
    /// </summary>
    [DisplayName("Item Name"), Size(250), NotNull, QuickSearch]
    [LookupInclude]
    public string ItemName
    {
        get { return fields.ItemName[this]; }
        set { fields.ItemName[this] = value; }
    }

    /// <summary>
    /// This is the row's name property, so lookups and other rows show this combined text rather
    /// than ItemName. It is computed in the SELECT from the main table alias T0 and the
    /// jComposition join, not stored in a column. For example, ItemName 'ABC' and CompositionName
    /// 'XYZ' give 'ABC - XYZ'. With SQL Server's default null concatenation setting, a NULL on
    /// either side makes the whole result NULL. Renaming the jComposition alias on CompositionId
    /// would break this expression.
    /// </summary>
    [DisplayName("Name"), Size(250), QuickSearch, NamePropertyAttribute]
    [LookupInclude]
    [Expression("( T0.[ItemName] + ' - ' + jComposition.[CompositionName])")]
    public string ItemName1
    {
        get { return fields.ItemName1[this]; }
        set { fields.ItemName1[this] = value; }
    }

    /// <summary>
    /// Stored in column CategoryID and required on save. The left join aliased jCategory supplies
    /// CategoryCategoryName, which is named as this id's text field. The editor lists only
    /// categories whose IsActive equals 1, and InplaceAdd lets a user create a category from here
    /// through the MedicalMaster.MasterMedCategory dialog.
    /// </summary>
    [DisplayName("Category"), ForeignKey("[dbo].[MasterMedCategory]", "Id")]
    [LeftJoin("jCategory"), TextualField("CategoryCategoryName")]
    [NotNull, LookupEditor(typeof(MasterMedCategoryRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "MedicalMaster.MasterMedCategory"), Column("CategoryID")]
    [LookupInclude]
    public long? CategoryId
    {
        get { return fields.CategoryId[this]; }
        set { fields.CategoryId[this] = value; }
    }

    /// <summary>
    /// Optional, because it has neither NotNull nor Column, so it maps to a column named CompanyId.
    /// The jCompany left join keeps items without a company; for them every Company* view property
    /// reads NULL. This id is not marked LookupInclude, so it is absent from the item lookup, while
    /// CompanyCompanyName is present.
    /// </summary>
    [LookupEditor(typeof(MasterMedCompanyRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "MedicalMaster.MasterMedCompany")]
    [DisplayName("Company"), ForeignKey("[dbo].[MasterMedCompany]", "Id"), LeftJoin("jCompany"), TextualField("CompanyCompanyName")]
    public long? CompanyId
    {
        get { return fields.CompanyId[this]; }
        set { fields.CompanyId[this] = value; }
    }

    /// <summary>
    /// Required and stored in column CompositionID. Its join alias jComposition is shared by the
    /// Composition* view properties and by the ItemName1 expression. Changing this join therefore
    /// changes the display name of every item.
    /// </summary>
    [DisplayName("Composition"), ForeignKey("[dbo].[MasterMedComposition]", "Id"), LeftJoin("jComposition"), TextualField("CompositionCompositionName")]
    [NotNull, LookupEditor(typeof(MasterMedCompositionRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "MedicalMaster.MasterMedComposition"), Column("CompositionID")]
    [LookupInclude]
    public long? CompositionId
    {
        get { return fields.CompositionId[this]; }
        set { fields.CompositionId[this] = value; }
    }

    /// <summary>
    /// Only the id is stored and read here. There is no ForeignKey or join, so no group name comes
    /// back with the row. The editor still offers active groups from MasterMedGroupRow and allows
    /// adding one in place.
    /// </summary>
    [LookupInclude]
    [LookupEditor(typeof(MasterMedGroupRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "MedicalMaster.MasterMedGroup")]
    [DisplayName("Group Id")]
    public long? GroupId
    {
        get { return fields.GroupId[this]; }
        set { fields.GroupId[this] = value; }
    }

    /// <summary>
    /// Required text of up to 25 characters. Like Bin below, it is validated on save and sent in
    /// the lookup.
    /// </summary>
    [DisplayName("Unit"), Size(25), NotNull]
    [LookupInclude]
    public string Unit
    {
        get { return fields.Unit[this]; }
        set { fields.Unit[this] = value; }
    }

    /// <summary>
    /// Required text of up to 25 characters, with the same rules as Unit.
    /// </summary>
    [DisplayName("Bin"), Size(25), NotNull]
    [LookupInclude]
    public string Bin
    {
        get { return fields.Bin[this]; }
        set { fields.Bin[this] = value; }
    }

    /// <summary>
    /// Min, max and reorder levels are separate nullable whole numbers. The row itself applies no
    /// rule between them, such as min being at most max.
    /// </summary>
    [DisplayName("Min Level")]
    [LookupInclude]
    public long? MinLevel
    {
        get { return fields.MinLevel[this]; }
        set { fields.MinLevel[this] = value; }
    }

    [DisplayName("Max Level")]
    [LookupInclude]
    public long? MaxLevel
    {
        get { return fields.MaxLevel[this]; }
        set { fields.MaxLevel[this] = value; }
    }

    [DisplayName("Re Order Level")]
    [LookupInclude]
    public long? ReOrderLevel
    {
        get { return fields.ReOrderLevel[this]; }
        set { fields.ReOrderLevel[this] = value; }
    }

    /// <summary>
    /// Stored in column GST and required on save. It holds a whole number, while Cgst, Sgst and
    /// Igst below are doubles that can carry fractions.
    /// </summary>
    [DisplayName("Gst"), NotNull, Column("GST")]
    [LookupInclude]
    public long? Gst
    {
        get { return fields.Gst[this]; }
        set { fields.Gst[this] = value; }
    }

    [DisplayName("Cgst"), Column("CGST")]
    [LookupInclude]
    public double? Cgst
    {
        get { return fields.Cgst[this]; }
        set { fields.Cgst[this] = value; }
    }

    /// <summary>
    /// Holds an id chosen from AccountsGSTLookup through an autocomplete editor. No join is
    /// declared, so only the id is returned with the row.
    /// </summary>
    [DisplayName("Cgst Ac Led Code"), Column("CGSTAcLedCode")]
    [LookupEditor(typeof(AccountsGSTLookup), AutoComplete = true)]
    [LookupInclude]
    public long? CgstAcLedCode
    {
        get { return fields.CgstAcLedCode[this]; }
        set { fields.CgstAcLedCode[this] = value; }
    }

    /// <summary>
    /// Stored in column SGST. It is a nullable double, like Cgst, and is sent in the lookup.
    /// </summary>
    [DisplayName("Sgst"), Column("SGST")]
    [LookupInclude]
    public double? Sgst
    {
        get { return fields.Sgst[this]; }
        set { fields.Sgst[this] = value; }
    }

    /// <summary>
    /// Works like CgstAcLedCode: an autocomplete pick from AccountsGSTLookup, stored as an id only.
    /// </summary>
    [DisplayName("Sgst Ac Led Code"), Column("SGSTAcLedCode")]
    [LookupEditor(typeof(AccountsGSTLookup), AutoComplete = true)]
    [LookupInclude]
    public long? SgstAcLedCode
    {
        get { return fields.SgstAcLedCode[this]; }
        set { fields.SgstAcLedCode[this] = value; }
    }

    /// <summary>
    /// Stored in column IGST. Unlike Cgst and Sgst, it has no LookupInclude, so lookup items do not
    /// carry it.
    /// </summary>
    [DisplayName("Igst"), Column("IGST")]
    public double? Igst
    {
        get { return fields.Igst[this]; }
        set { fields.Igst[this] = value; }
    }

    /// <summary>
    /// Works like CgstAcLedCode and SgstAcLedCode: an autocomplete pick from AccountsGSTLookup,
    /// stored as an id only and sent in the lookup.
    /// </summary>
    [DisplayName("Igst Ac Led Code"), Column("IGSTAcLedCode")]
    [LookupEditor(typeof(AccountsGSTLookup), AutoComplete = true)]
    [LookupInclude]
    public long? IgstAcLedCode
    {
        get { return fields.IgstAcLedCode[this]; }
        set { fields.IgstAcLedCode[this] = value; }
    }

    /// <summary>
    /// A plain nullable long with no editor or join declared. Its value is read and written as a
    /// bare number.
    /// </summary>
    [DisplayName("Suplayer Ac Led")]
    [LookupInclude]
    public long? SuplayerAcLed
    {
        get { return fields.SuplayerAcLed[this]; }
        set { fields.SuplayerAcLed[this] = value; }
    }

    /// <summary>
    /// Optional text of up to 25 characters, not required on save.
    /// </summary>
    [DisplayName("Unit Of Box"), Size(25)]
    [LookupInclude]
    public string UnitOfBox
    {
        get { return fields.UnitOfBox[this]; }
        set { fields.UnitOfBox[this] = value; }
    }

    /// <summary>
    /// Read from jCategory, so it is filled only when a query brings in that join, and it is not
    /// saved back. CategoryId names it as its text field, and lookup items carry it.
    /// </summary>
    [DisplayName("Category Category Name"), Expression("jCategory.[CategoryName]")]
    [LookupInclude]
    public string CategoryCategoryName
    {
        get { return fields.CategoryCategoryName[this]; }
        set { fields.CategoryCategoryName[this] = value; }
    }

    /// <summary>
    /// This property and the six after it expose the joined category's audit and state columns as
    /// read-only view values. When CategoryID matches no category row, the left join leaves them
    /// NULL.
    /// </summary>
    [DisplayName("Category Insert Date"), Expression("jCategory.[InsertDate]")]
    public DateTime? CategoryInsertDate
    {
        get { return fields.CategoryInsertDate[this]; }
        set { fields.CategoryInsertDate[this] = value; }
    }

    [DisplayName("Category Insert User Id"), Expression("jCategory.[InsertUserId]")]
    public int? CategoryInsertUserId
    {
        get { return fields.CategoryInsertUserId[this]; }
        set { fields.CategoryInsertUserId[this] = value; }
    }

    [DisplayName("Category Update Date"), Expression("jCategory.[UpdateDate]")]
    public DateTime? CategoryUpdateDate
    {
        get { return fields.CategoryUpdateDate[this]; }
        set { fields.CategoryUpdateDate[this] = value; }
    }

    [DisplayName("Category Update User Id"), Expression("jCategory.[UpdateUserId]")]
    public int? CategoryUpdateUserId
    {
        get { return fields.CategoryUpdateUserId[this]; }
        set { fields.CategoryUpdateUserId[this] = value; }
    }

    [DisplayName("Category Delete Date"), Expression("jCategory.[DeleteDate]")]
    public DateTime? CategoryDeleteDate
    {
        get { return fields.CategoryDeleteDate[this]; }
        set { fields.CategoryDeleteDate[this] = value; }
    }

    [DisplayName("Category Delete User Id"), Expression("jCategory.[DeleteUserId]")]
    public int? CategoryDeleteUserId
    {
        get { return fields.CategoryDeleteUserId[this]; }
        set { fields.CategoryDeleteUserId[this] = value; }
    }

    /// <summary>
    /// An int read from jCategory.[IsActive], the same column the category editor filters on with
    /// the value 1.
    /// </summary>
    [DisplayName("Category Is Active"), Expression("jCategory.[IsActive]")]
    public int? CategoryIsActive
    {
        get { return fields.CategoryIsActive[this]; }
        set { fields.CategoryIsActive[this] = value; }
    }

    /// <summary>
    /// The joined company's name and the text field of CompanyId. It is NULL when CompanyId is
    /// empty or matches no company.
    /// </summary>
    [DisplayName("Company Company Name"), Expression("jCompany.[CompanyName]")]
    [LookupInclude]
    public string CompanyCompanyName
    {
        get { return fields.CompanyCompanyName[this]; }
        set { fields.CompanyCompanyName[this] = value; }
    }

    /// <summary>
    /// This and the following Company* contact and address properties each copy one column of
    /// jCompany under the same name with a Company prefix. For example, CompanyRegionallFax reads
    /// jCompany.[RegionallFax], so the property, field and column spellings must stay in step.
    /// </summary>
    [DisplayName("Company Local Contact Person"), Expression("jCompany.[LocalContactPerson]")]
    public string CompanyLocalContactPerson
    {
        get { return fields.CompanyLocalContactPerson[this]; }
        set { fields.CompanyLocalContactPerson[this] = value; }
    }

    [DisplayName("Company Local Address1"), Expression("jCompany.[LocalAddress1]")]
    public string CompanyLocalAddress1
    {
        get { return fields.CompanyLocalAddress1[this]; }
        set { fields.CompanyLocalAddress1[this] = value; }
    }

    [DisplayName("Company Local Address2"), Expression("jCompany.[LocalAddress2]")]
    public string CompanyLocalAddress2
    {
        get { return fields.CompanyLocalAddress2[this]; }
        set { fields.CompanyLocalAddress2[this] = value; }
    }

    [DisplayName("Company Local Mobile"), Expression("jCompany.[LocalMobile]")]
    public string CompanyLocalMobile
    {
        get { return fields.CompanyLocalMobile[this]; }
        set { fields.CompanyLocalMobile[this] = value; }
    }

    [DisplayName("Company Local Fax"), Expression("jCompany.[LocalFax]")]
    public string CompanyLocalFax
    {
        get { return fields.CompanyLocalFax[this]; }
        set { fields.CompanyLocalFax[this] = value; }
    }

    [DisplayName("Company Local Phone R"), Expression("jCompany.[LocalPhoneR]")]
    public string CompanyLocalPhoneR
    {
        get { return fields.CompanyLocalPhoneR[this]; }
        set { fields.CompanyLocalPhoneR[this] = value; }
    }

    [DisplayName("Company Local Phone O"), Expression("jCompany.[LocalPhoneO]")]
    public string CompanyLocalPhoneO
    {
        get { return fields.CompanyLocalPhoneO[this]; }
        set { fields.CompanyLocalPhoneO[this] = value; }
    }

    [DisplayName("Company Local E Mail"), Expression("jCompany.[LocalEMail]")]
    public string CompanyLocalEMail
    {
        get { return fields.CompanyLocalEMail[this]; }
        set { fields.CompanyLocalEMail[this] = value; }
    }

    [DisplayName("Company Regiona Contact Person"), Expression("jCompany.[RegionaContactPerson]")]
    public string CompanyRegionaContactPerson
    {
        get { return fields.CompanyRegionaContactPerson[this]; }
        set { fields.CompanyRegionaContactPerson[this] = value; }
    }

    [DisplayName("Company Regional Address1"), Expression("jCompany.[RegionalAddress1]")]
    public string CompanyRegionalAddress1
    {
        get { return fields.CompanyRegionalAddress1[this]; }
        set { fields.CompanyRegionalAddress1[this] = value; }
    }

    [DisplayName("Company Regional Address2"), Expression("jCompany.[RegionalAddress2]")]
    public string CompanyRegionalAddress2
    {
        get { return fields.CompanyRegionalAddress2[this]; }
        set { fields.CompanyRegionalAddress2[this] = value; }
    }

    [DisplayName("Company Regional Mobile"), Expression("jCompany.[RegionalMobile]")]
    public string CompanyRegionalMobile
    {
        get { return fields.CompanyRegionalMobile[this]; }
        set { fields.CompanyRegionalMobile[this] = value; }
    }

    [DisplayName("Company Regionall Fax"), Expression("jCompany.[RegionallFax]")]
    public string CompanyRegionallFax
    {
        get { return fields.CompanyRegionallFax[this]; }
        set { fields.CompanyRegionallFax[this] = value; }
    }

    [DisplayName("Company Regional Phone R"), Expression("jCompany.[RegionalPhoneR]")]
    public string CompanyRegionalPhoneR
    {
        get { return fields.CompanyRegionalPhoneR[this]; }
        set { fields.CompanyRegionalPhoneR[this] = value; }
    }

    [DisplayName("Company Regional Phone O"), Expression("jCompany.[RegionalPhoneO]")]
    public string CompanyRegionalPhoneO
    {
        get { return fields.CompanyRegionalPhoneO[this]; }
        set { fields.CompanyRegionalPhoneO[this] = value; }
    }

    [DisplayName("Company Regionall E Mail"), Expression("jCompany.[RegionallEMail]")]
    public string CompanyRegionallEMail
    {
        get { return fields.CompanyRegionallEMail[this]; }
        set { fields.CompanyRegionallEMail[this] = value; }
    }

    [DisplayName("Company Nationall Contact Person"), Expression("jCompany.[NationallContactPerson]")]
    public string CompanyNationallContactPerson
    {
        get { return fields.CompanyNationallContactPerson[this]; }
        set { fields.CompanyNationallContactPerson[this] = value; }
    }

    [DisplayName("Company National Address1"), Expression("jCompany.[NationalAddress1]")]
    public string CompanyNationalAddress1
    {
        get { return fields.CompanyNationalAddress1[this]; }
        set { fields.CompanyNationalAddress1[this] = value; }
    }

    [DisplayName("Company National Address2"), Expression("jCompany.[NationalAddress2]")]
    public string CompanyNationalAddress2
    {
        get { return fields.CompanyNationalAddress2[this]; }
        set { fields.CompanyNationalAddress2[this] = value; }
    }

    [DisplayName("Company Nationall Mobile"), Expression("jCompany.[NationallMobile]")]
    public string CompanyNationallMobile
    {
        get { return fields.CompanyNationallMobile[this]; }
        set { fields.CompanyNationallMobile[this] = value; }
    }

    [DisplayName("Company Nationall Fax"), Expression("jCompany.[NationallFax]")]
    public string CompanyNationallFax
    {
        get { return fields.CompanyNationallFax[this]; }
        set { fields.CompanyNationallFax[this] = value; }
    }

    [DisplayName("Company National Phone R"), Expression("jCompany.[NationalPhoneR]")]
    public string CompanyNationalPhoneR
    {
        get { return fields.CompanyNationalPhoneR[this]; }
        set { fields.CompanyNationalPhoneR[this] = value; }
    }

    [DisplayName("Company Nationall Phone O"), Expression("jCompany.[NationallPhoneO]")]
    public string CompanyNationallPhoneO
    {
        get { return fields.CompanyNationallPhoneO[this]; }
        set { fields.CompanyNationallPhoneO[this] = value; }
    }

    [DisplayName("Company Nationall E Mail"), Expression("jCompany.[NationallEMail]")]
    public string CompanyNationallEMail
    {
        get { return fields.CompanyNationallEMail[this]; }
        set { fields.CompanyNationallEMail[this] = value; }
    }

    /// <summary>
    /// Audit values of the joined company. They are read-only here and are not the item's own audit
    /// data.
    /// </summary>
    [DisplayName("Company Insert Date"), Expression("jCompany.[InsertDate]")]
    public DateTime? CompanyInsertDate
    {
        get { return fields.CompanyInsertDate[this]; }
        set { fields.CompanyInsertDate[this] = value; }
    }

    [DisplayName("Company Insert User Id"), Expression("jCompany.[InsertUserId]")]
    public int? CompanyInsertUserId
    {
        get { return fields.CompanyInsertUserId[this]; }
        set { fields.CompanyInsertUserId[this] = value; }
    }

    [DisplayName("Company Update Date"), Expression("jCompany.[UpdateDate]")]
    public DateTime? CompanyUpdateDate
    {
        get { return fields.CompanyUpdateDate[this]; }
        set { fields.CompanyUpdateDate[this] = value; }
    }

    [DisplayName("Company Update User Id"), Expression("jCompany.[UpdateUserId]")]
    public int? CompanyUpdateUserId
    {
        get { return fields.CompanyUpdateUserId[this]; }
        set { fields.CompanyUpdateUserId[this] = value; }
    }

    [DisplayName("Company Delete Date"), Expression("jCompany.[DeleteDate]")]
    public DateTime? CompanyDeleteDate
    {
        get { return fields.CompanyDeleteDate[this]; }
        set { fields.CompanyDeleteDate[this] = value; }
    }

    [DisplayName("Company Delete User Id"), Expression("jCompany.[DeleteUserId]")]
    public int? CompanyDeleteUserId
    {
        get { return fields.CompanyDeleteUserId[this]; }
        set { fields.CompanyDeleteUserId[this] = value; }
    }

    /// <summary>
    /// Read from jCompany.[IsActive], the column the company editor filters on with the value 1.
    /// </summary>
    [DisplayName("Company Is Active"), Expression("jCompany.[IsActive]")]
    public int? CompanyIsActive
    {
        get { return fields.CompanyIsActive[this]; }
        set { fields.CompanyIsActive[this] = value; }
    }

    /// <summary>
    /// The same joined column that ItemName1 appends after ' - '. It is also CompositionId's text
    /// field and is sent in the lookup.
    /// </summary>
    [DisplayName("Composition Composition Name"), Expression("jComposition.[CompositionName]")]
    [LookupInclude]
    public string CompositionCompositionName
    {
        get { return fields.CompositionCompositionName[this]; }
        set { fields.CompositionCompositionName[this] = value; }
    }

    /// <summary>
    /// This property and the six after it are read-only audit and state values of the joined
    /// composition, NULL when no composition row matches.
    /// </summary>
    [DisplayName("Composition Insert Date"), Expression("jComposition.[InsertDate]")]
    public DateTime? CompositionInsertDate
    {
        get { return fields.CompositionInsertDate[this]; }
        set { fields.CompositionInsertDate[this] = value; }
    }

    [DisplayName("Composition Insert User Id"), Expression("jComposition.[InsertUserId]")]
    public int? CompositionInsertUserId
    {
        get { return fields.CompositionInsertUserId[this]; }
        set { fields.CompositionInsertUserId[this] = value; }
    }

    [DisplayName("Composition Update Date"), Expression("jComposition.[UpdateDate]")]
    public DateTime? CompositionUpdateDate
    {
        get { return fields.CompositionUpdateDate[this]; }
        set { fields.CompositionUpdateDate[this] = value; }
    }

    [DisplayName("Composition Update User Id"), Expression("jComposition.[UpdateUserId]")]
    public int? CompositionUpdateUserId
    {
        get { return fields.CompositionUpdateUserId[this]; }
        set { fields.CompositionUpdateUserId[this] = value; }
    }

    [DisplayName("Composition Delete Date"), Expression("jComposition.[DeleteDate]")]
    public DateTime? CompositionDeleteDate
    {
        get { return fields.CompositionDeleteDate[this]; }
        set { fields.CompositionDeleteDate[this] = value; }
    }

    [DisplayName("Composition Delete User Id"), Expression("jComposition.[DeleteUserId]")]
    public int? CompositionDeleteUserId
    {
        get { return fields.CompositionDeleteUserId[this]; }
        set { fields.CompositionDeleteUserId[this] = value; }
    }

    [DisplayName("Composition Is Active"), Expression("jComposition.[IsActive]")]
    public int? CompositionIsActive
    {
        get { return fields.CompositionIsActive[this]; }
        set { fields.CompositionIsActive[this] = value; }
    }

    /// <summary>
    /// The parameterless constructor uses the base type's default field set.
    /// </summary>
    public MasterMedItemRow() : base() { }
    /// <summary>
    /// Passes the given fields object to the base type, so the row can be built over a field set
    /// other than the default one.
    /// </summary>
    public MasterMedItemRow(RowFields fields) : base(fields) { }

    /// <summary>
    /// Holds one typed field object per property. The getters and setters above index these by
    /// name, so each public field's name must match its property and its type must fit the property
    /// type. For example, Int64Field goes with long? and DoubleField with double?.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField ItemName;
        public StringField ItemName1;
        public Int64Field CategoryId;
        public Int64Field CompanyId;
        public Int64Field CompositionId;
        public Int64Field GroupId;
        public StringField Unit;
        public StringField Bin;
        public Int64Field MinLevel;
        public Int64Field MaxLevel;
        public Int64Field ReOrderLevel;
        public Int64Field Gst;
        public DoubleField Cgst;
        public Int64Field CgstAcLedCode;
        public DoubleField Sgst;
        public Int64Field SgstAcLedCode;
        public DoubleField Igst;
        public Int64Field IgstAcLedCode;
        public Int64Field SuplayerAcLed;
        public StringField UnitOfBox;
        /// <summary>
        /// From here on, every field backs an Expression property read from a join. These fields
        /// receive values only from queries that include the matching alias.
        /// </summary>
        public StringField CategoryCategoryName;
        public DateTimeField CategoryInsertDate;
        public Int32Field CategoryInsertUserId;
        public DateTimeField CategoryUpdateDate;
        public Int32Field CategoryUpdateUserId;
        public DateTimeField CategoryDeleteDate;
        public Int32Field CategoryDeleteUserId;
        public Int32Field CategoryIsActive;
        public StringField CompanyCompanyName;
        public StringField CompanyLocalContactPerson;
        public StringField CompanyLocalAddress1;
        public StringField CompanyLocalAddress2;
        public StringField CompanyLocalMobile;
        public StringField CompanyLocalFax;
        public StringField CompanyLocalPhoneR;
        public StringField CompanyLocalPhoneO;
        public StringField CompanyLocalEMail;
        public StringField CompanyRegionaContactPerson;
        public StringField CompanyRegionalAddress1;
        public StringField CompanyRegionalAddress2;
        public StringField CompanyRegionalMobile;
        public StringField CompanyRegionallFax;
        public StringField CompanyRegionalPhoneR;
        public StringField CompanyRegionalPhoneO;
        public StringField CompanyRegionallEMail;
        public StringField CompanyNationallContactPerson;
        public StringField CompanyNationalAddress1;
        public StringField CompanyNationalAddress2;
        public StringField CompanyNationallMobile;
        public StringField CompanyNationallFax;
        public StringField CompanyNationalPhoneR;
        public StringField CompanyNationallPhoneO;
        public StringField CompanyNationallEMail;
        public DateTimeField CompanyInsertDate;
        public Int32Field CompanyInsertUserId;
        public DateTimeField CompanyUpdateDate;
        public Int32Field CompanyUpdateUserId;
        public DateTimeField CompanyDeleteDate;
        public Int32Field CompanyDeleteUserId;
        public Int32Field CompanyIsActive;
        public StringField CompositionCompositionName;
        public DateTimeField CompositionInsertDate;
        public Int32Field CompositionInsertUserId;
        public DateTimeField CompositionUpdateDate;
        public Int32Field CompositionUpdateUserId;
        public DateTimeField CompositionDeleteDate;
        public Int32Field CompositionDeleteUserId;
        public Int32Field CompositionIsActive;

        /// <summary>
        /// Only calls the base constructor. The field objects are assigned by the base type, not in
        /// this class.
        /// </summary>
        public RowFields() : base() { }
    }
}
