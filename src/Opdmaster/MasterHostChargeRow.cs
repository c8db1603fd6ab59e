/*
 * Maps a charge record to its table through Serenity's field-based row model: each property reads
 * or writes its slot in the RowFields instance, indexed by the row. The table's own columns come
 * first, and each of them is marked LookupInclude so the client lookup script carries it.
 * Read-only view columns follow, taken from the charge group table through the jChargeGrpCode left
 * join. Several string columns are edited by choosing from option-row lookups instead of typing
 * free text.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Opdmaster
{
    /// <summary>
    /// Rows map to the Master_Host_Charge table; every read, insert, update and delete is gated by
    /// the permission keys below, and the lookup script uses the same view permission.
    /// </summary>
    [ConnectionKey("Default"), Module("Opdmaster"), TableName("[dbo].[Master_Host_Charge]")]
    [DisplayName("Master Host Charge"), InstanceName("Master Host Charge")]
    [ReadPermission("Opdmaster:MasterHostCharge:View")]
    [InsertPermission("Opdmaster:MasterHostCharge:Create")]
    [UpdatePermission("Opdmaster:MasterHostCharge:Update")]
    [DeletePermission("Opdmaster:MasterHostCharge:Delete")]
    [LookupScript("Opdmaster.MasterHostCharge", Permission = "Opdmaster:MasterHostCharge:View")]
    public sealed class MasterHostChargeRow : LoggingRow<MasterHostChargeRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database generates the value, so it stays null on a new row until the
        /// insert. IdProperty makes it the key that the retrieve, update and delete handlers use
        /// through IIdRow.
        /// </summary>
        [DisplayName("Charge Code"), Identity, IdProperty, LookupInclude]
        public Int64? ChargeCode
        {
            get { return fields.ChargeCode[this]; }
            set { fields.ChargeCode[this] = value; }
        }

        /// <summary>
        /// NotNull makes a save without a name fail validation, with a limit of 150 characters.
        /// QuickSearch puts the column in the grid's search box, and NameProperty makes it the
        /// display text for INameRow and for lookups.
        /// </summary>
        [DisplayName("Charge Name"), Size(150), NotNull, QuickSearch, NameProperty, LookupInclude]
        public String ChargeName
        {
            get { return fields.ChargeName[this]; }
            set { fields.ChargeName[this] = value; }
        }

        /// <summary>
        /// LeftJoin defines the jChargeGrpCode alias that every Expression field below selects
        /// through, so a charge with no group still lists, with those fields null. The editor
        /// offers only groups whose IsActive is 1 and can add a new group in place through the
        /// Opdmaster.MasterHostChargeGroup dialog.
        /// </summary>
        [DisplayName("Charge Grp Code"), ForeignKey("[dbo].[Master_Host_ChargeGroup]", "ChargeGrpCode"), LeftJoin("jChargeGrpCode"), TextualField("ChargeGrpCodeChargeGrpName"), LookupEditor(typeof(MasterHostChargeGroupRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "Opdmaster.MasterHostChargeGroup"), LookupInclude]
        public Int64? ChargeGrpCode
        {
            get { return fields.ChargeGrpCode[this]; }
            set { fields.ChargeGrpCode[this] = value; }
        }

        [DisplayName("Print Sr No"), LookupInclude]
        public Int32? PrintSrNo
        {
            get { return fields.PrintSrNo[this]; }
            set { fields.PrintSrNo[this] = value; }
        }

        /// <summary>
        /// The value is chosen from GeneralOptionyn rows and defaults to "No" on new records.
        /// Size(3) caps it at three characters.
        /// </summary>
        [DisplayName("Rate Editable"), Size(3), DefaultValue("No"), LookupEditor(typeof(TellaNex.Common.GeneralOptionynRow), DialogType = "Common.GeneralOptionyn"), LookupInclude]
        public String RateEditable
        {
            get { return fields.RateEditable[this]; }
            set { fields.RateEditable[this] = value; }
        }

        /// <summary>
        /// Stored with two digits after the decimal point within a total of 18 digits, which leaves
        /// up to 16 before the point.
        /// </summary>
        [DisplayName("Rate"), Size(18), Scale(2), LookupInclude]
        public Decimal? Rate
        {
            get { return fields.Rate[this]; }
            set { fields.Rate[this] = value; }
        }

        /// <summary>
        /// Uses the same option lookup, default and length limit as RateEditable.
        /// </summary>
        [DisplayName("Discount Allow"), Size(3), DefaultValue("No"), LookupEditor(typeof(TellaNex.Common.GeneralOptionynRow), DialogType = "Common.GeneralOptionyn"), LookupInclude]
        public String DiscountAllow
        {
            get { return fields.DiscountAllow[this]; }
            set { fields.DiscountAllow[this] = value; }
        }

        /// <summary>
        /// Nature and Type each hold a value of up to 20 characters, picked from their own option
        /// rows (OptNature and OptType).
        /// </summary>
        [DisplayName("Nature"), Size(20), LookupEditor(typeof(TellaNex.Common.OptNatureRow), DialogType = "Common.OptNature"), LookupInclude]
        public String Nature
        {
            get { return fields.Nature[this]; }
            set { fields.Nature[this] = value; }
        }

        [DisplayName("Type"), Size(20), LookupEditor(typeof(TellaNex.Common.OptTypeRow), DialogType = "Common.OptType"), LookupInclude]
        public String Type
        {
            get { return fields.Type[this]; }
            set { fields.Type[this] = value; }
        }

        /// <summary>
        /// Has the same precision and scale as Rate.
        /// </summary>
        [DisplayName("Main Cat Rate"), Size(18), Scale(2), LookupInclude]
        public Decimal? MainCatRate
        {
            get { return fields.MainCatRate[this]; }
            set { fields.MainCatRate[this] = value; }
        }

        /// <summary>
        /// Expression fields are read from the joined group row and are not written back on save.
        /// This one is the TextualField named on ChargeGrpCode, so grids show the group name in
        /// place of its code.
        /// </summary>
        [DisplayName("Charge Grp Code Charge Grp Name"), Expression("jChargeGrpCode.[ChargeGrpName]")]
        public String ChargeGrpCodeChargeGrpName
        {
            get { return fields.ChargeGrpCodeChargeGrpName[this]; }
            set { fields.ChargeGrpCodeChargeGrpName[this] = value; }
        }

        [DisplayName("Charge Grp Code Ac Led Code"), Expression("jChargeGrpCode.[AcLedCode]")]
        public Int64? ChargeGrpCodeAcLedCode
        {
            get { return fields.ChargeGrpCodeAcLedCode[this]; }
            set { fields.ChargeGrpCodeAcLedCode[this] = value; }
        }

        [DisplayName("Charge Grp Code Prn Sr No"), Expression("jChargeGrpCode.[PrnSrNo]")]
        public Int32? ChargeGrpCodePrnSrNo
        {
            get { return fields.ChargeGrpCodePrnSrNo[this]; }
            set { fields.ChargeGrpCodePrnSrNo[this] = value; }
        }

        [DisplayName("Charge Grp Code Fuel Yn"), Expression("jChargeGrpCode.[FuelYN]")]
        public String ChargeGrpCodeFuelYn
        {
            get { return fields.ChargeGrpCodeFuelYn[this]; }
            set { fields.ChargeGrpCodeFuelYn[this] = value; }
        }

        [DisplayName("Charge Grp Code Opdyn"), Expression("jChargeGrpCode.[OPDYN]")]
        public String ChargeGrpCodeOpdyn
        {
            get { return fields.ChargeGrpCodeOpdyn[this]; }
            set { fields.ChargeGrpCodeOpdyn[this] = value; }
        }

        /// <summary>
        /// These audit columns, from here down to the delete user id, belong to the joined group
        /// row, not to the charge itself.
        /// </summary>
        [DisplayName("Charge Grp Code Insert Date"), Expression("jChargeGrpCode.[InsertDate]")]
        public DateTime? ChargeGrpCodeInsertDate
        {
            get { return fields.ChargeGrpCodeInsertDate[this]; }
            set { fields.ChargeGrpCodeInsertDate[this] = value; }
        }

        [DisplayName("Charge Grp Code Insert User Id"), Expression("jChargeGrpCode.[InsertUserId]")]
        public Int32? ChargeGrpCodeInsertUserId
        {
            get { return fields.ChargeGrpCodeInsertUserId[this]; }
            set { fields.ChargeGrpCodeInsertUserId[this] = value; }
        }

        [DisplayName("Charge Grp Code Update Date"), Expression("jChargeGrpCode.[UpdateDate]")]
        public DateTime? ChargeGrpCodeUpdateDate
        {
            get { return fields.ChargeGrpCodeUpdateDate[this]; }
            set { fields.ChargeGrpCodeUpdateDate[this] = value; }
        }

        [DisplayName("Charge Grp Code Update User Id"), Expression("jChargeGrpCode.[UpdateUserId]")]
        public Int32? ChargeGrpCodeUpdateUserId
        {
            get { return fields.ChargeGrpCodeUpdateUserId[this]; }
            set { fields.ChargeGrpCodeUpdateUserId[this] = value; }
        }

        [DisplayName("Charge Grp Code Delete Date"), Expression("jChargeGrpCode.[DeleteDate]")]
        public DateTime? ChargeGrpCodeDeleteDate
        {
            get { return fields.ChargeGrpCodeDeleteDate[this]; }
            set { fields.ChargeGrpCodeDeleteDate[this] = value; }
        }

        [DisplayName("Charge Grp Code Delete User Id"), Expression("jChargeGrpCode.[DeleteUserId]")]
        public Int32? ChargeGrpCodeDeleteUserId
        {
            get { return fields.ChargeGrpCodeDeleteUserId[this]; }
            set { fields.ChargeGrpCodeDeleteUserId[this] = value; }
        }

        /// <summary>
        /// This is the group's active flag, the same column that the ChargeGrpCode editor filters
        /// on.
        /// </summary>
        [DisplayName("Charge Grp Code Is Active"), Expression("jChargeGrpCode.[IsActive]")]
        public Int32? ChargeGrpCodeIsActive
        {
            get { return fields.ChargeGrpCodeIsActive[this]; }
            set { fields.ChargeGrpCodeIsActive[this] = value; }
        }

        /// <summary>
        /// Uses the shared default RowFields instance.
        /// </summary>
        public MasterHostChargeRow() : base()
        {
        }

        /// <summary>
        /// Lets a caller supply another RowFields instance, which every property accessor then
        /// indexes into in place of the default.
        /// </summary>
        public MasterHostChargeRow(RowFields fields) : base(fields)
        {
        }

        /// <summary>
        /// Serenity creates these field objects and binds them by name, so each field name must
        /// match its property. LoggingRowFields adds the fields inherited from that base.
        /// </summary>
        public class RowFields : LoggingRowFields
        {
            public Int64Field ChargeCode;
            public StringField ChargeName;
            public Int64Field ChargeGrpCode;
            public Int32Field PrintSrNo;
            public StringField RateEditable;
            public DecimalField Rate;
            public StringField DiscountAllow;
            public StringField Nature;
            public StringField Type;
            public DecimalField MainCatRate;

            /// <summary>
            /// View fields backing the jChargeGrpCode expressions above; they are filled on read
            /// only.
            /// </summary>
            public StringField ChargeGrpCodeChargeGrpName;
            public Int64Field ChargeGrpCodeAcLedCode;
            public Int32Field ChargeGrpCodePrnSrNo;
            public StringField ChargeGrpCodeFuelYn;
            public StringField ChargeGrpCodeOpdyn;
            public DateTimeField ChargeGrpCodeInsertDate;
            public Int32Field ChargeGrpCodeInsertUserId;
            public DateTimeField ChargeGrpCodeUpdateDate;
            public Int32Field ChargeGrpCodeUpdateUserId;
            public DateTimeField ChargeGrpCodeDeleteDate;
            public Int32Field ChargeGrpCodeDeleteUserId;
            public Int32Field ChargeGrpCodeIsActive;
        }
    }
}
