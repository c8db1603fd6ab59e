/*
 * Maps the MasterSubDivision table and links each sub-division to an account, a voucher type and a
 * department through three left joins. The joined text is exposed as read-only expression
 * properties. Its lookup script is open to every user ("*"), while the CRUD actions still need the
 * LAB:MasterSubDivision permissions. Fields marked LookupInclude travel with each lookup item, so
 * client code can read them without fetching the row.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using TellaNex.Accounts.Entities;
using TellaNex.Administration;

namespace TellaNex.LAB
{
    [ConnectionKey("Default"), Module("LAB"), TableName("[dbo].[MasterSubDivision]")]
    [DisplayName("Master Sub Division"), InstanceName("Master Sub Division")]
    [ReadPermission("LAB:MasterSubDivision:View")]
    [InsertPermission("LAB:MasterSubDivision:Create")]
    [UpdatePermission("LAB:MasterSubDivision:Update")]
    [DeletePermission("LAB:MasterSubDivision:Delete")]
    [LookupScript("LAB.MasterSubDivision", Permission = "*")]
    public sealed class MasterSubDivisionRow : LoggingRow<MasterSubDivisionRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// MasterSubDivisionSaveHandler fills this on create with a 10-character value: "01", "HO",
        /// one letter and five digits, e.g. "01HOM00001". Size(10) therefore holds codes only up to
        /// suffix 99999.
        /// </summary>
        [DisplayName("Sub Division Code"), Size(10), PrimaryKey]
        public String SubDivisionCode
        {
            get { return fields.SubDivisionCode[this]; }
            set { fields.SubDivisionCode[this] = value; }
        }

        [DisplayName("Sub Division Name"), Size(50), NotNull, QuickSearch, NamePropertyAttribute]
        public String SubDivisionName
        {
            get { return fields.SubDivisionName[this]; }
            set { fields.SubDivisionName[this] = value; }
        }

        /// <summary>
        /// ReportStyle is required and holds at most 15 characters.
        /// </summary>
        [DisplayName("Report Style"), Size(15), NotNull]
        public String ReportStyle
        {
            get { return fields.ReportStyle[this]; }
            set { fields.ReportStyle[this] = value; }
        }

        /// <summary>
        /// Stored as a 64-bit integer, so only whole percentages fit.
        /// </summary>
        [DisplayName("DC %")]
        public Int64? DC
        {
            get { return fields.DC[this]; }
            set { fields.DC[this] = value; }
        }

        /// <summary>
        /// Joins to Accounts.Id. The editor lists only active accounts and shows HeadCodeName as
        /// the text for the chosen value.
        /// </summary>
        [DisplayName("Account"), PrimaryKey, ForeignKey("[dbo].[Accounts]", "Id"), LeftJoin("jAccounts"), TextualField("HeadCodeName")]
        [LookupEditor(typeof(AccountsRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "Accounts.Accounts")]
        public Int64? CreditAcCode
        {
            get { return fields.CreditAcCode[this]; }
            set { fields.CreditAcCode[this] = value; }
        }

        /// <summary>
        /// Voucher type is required. Its id is sent with lookup items, and VType (via the
        /// jSystemVoucherType join) is the text shown for it.
        /// </summary>
        [DisplayName("Voucher type"), NotNull, PrimaryKey, ForeignKey("[dbo].[SystemVoucherType]", "Id"), LeftJoin("jSystemVoucherType"), TextualField("VType"), LookupInclude]
        [LookupEditor(typeof(SystemVoucherTypeRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "Administration.SystemVoucherType")]
        public Int64? VTypeCode
        {
            get { return fields.VTypeCode[this]; }
            set { fields.VTypeCode[this] = value; }
        }

        /// <summary>
        /// Department is required and is sent with lookup items. Only active departments are
        /// offered, and DepartmentName is shown as the text.
        /// </summary>
        [DisplayName("Department"), NotNull, PrimaryKey, ForeignKey("[dbo].[MasterDepartment]", "Id"), LeftJoin("jMasterDepartment"), TextualField("DepartmentName"), LookupInclude]
        [LookupEditor(typeof(MasterDepartmentRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterDepartment")]
        public Int64? DepartmentCode
        {
            get { return fields.DepartmentCode[this]; }
            set { fields.DepartmentCode[this] = value; }
        }

        [DisplayName("Department"), Expression("jMasterDepartment.[DepartmentName]")]
        public String DepartmentName
        {
            get { return fields.DepartmentName[this]; }
            set { fields.DepartmentName[this] = value; }
        }

        /// <summary>
        /// Builds "code - name" from the account join. For example, HeadCode 1001 and HeadName Cash
        /// give "1001 - Cash". Convert turns HeadCode into text before concatenation, and under SQL
        /// Server's default settings a NULL part makes the whole value NULL.
        /// </summary>
        [DisplayName("Account"), Expression("(Convert(nvarchar(100),jAccounts.[HeadCode]) + ' - ' + jAccounts.[HeadName])"), LookupInclude]
        public string HeadCodeName
        {
            get { return fields.HeadCodeName[this]; }
            set { fields.HeadCodeName[this] = value; }
        }

        /// <summary>
        /// Read only through the jSystemVoucherType join, so it is null when no voucher type
        /// matches.
        /// </summary>
        [DisplayName("Voucher type"), Expression("jSystemVoucherType.[VType]")]
        public String VType
        {
            get { return fields.VType[this]; }
            set { fields.VType[this] = value; }
        }

        public MasterSubDivisionRow() : base() { }

        public MasterSubDivisionRow(RowFields fields)
                : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField SubDivisionCode;
            public StringField SubDivisionName;
            public StringField ReportStyle;
            public Int64Field CreditAcCode;
            public Int64Field VTypeCode;
            public Int64Field DC;
            public Int64Field DepartmentCode;
            public StringField DepartmentName;
            public StringField HeadCodeName;
            public StringField VType;
        }

    }
}
