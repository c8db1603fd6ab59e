/*
 * Maps the Master_Host_Room table to a Serenity row that also joins each room to its category and
 * nursing station. This lets grids and dialogs show names from those tables without separate
 * queries. Every property reads and writes through the RowFields object, indexed by the row
 * instance. The joined values are computed Expression columns taken from the LeftJoin aliases, not
 * columns of this table.
 */
namespace TellaNex.Ipdmaster;

using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

[ConnectionKey("Default"), Module("Ipdmaster"), TableName("[dbo].[Master_Host_Room]")]
[DisplayName("Master Host Room"), InstanceName("Master Host Room")]
[ReadPermission("Ipdmaster:Master_Host_Room")]
[ModifyPermission("Ipdmaster:Master_Host_Room")]
[LookupScript("IPD.MasterHostRoom", Permission = "*")]
public sealed class MasterHostRoomRow : LoggingRow<MasterHostRoomRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// Identity marks the code as database-generated, and IdProperty makes it the key the retrieve
    /// and delete handlers look up.
    /// </summary>
    [DisplayName("Room Code"), Identity, IdProperty]
    public long? RoomCode
    {
        get => fields.RoomCode[this];
        set => fields.RoomCode[this] = value;
    }

    /// <summary>
    /// RoomNo is the display text for lookups and INameRow. QuickSearch includes it in the grid
    /// search box, and LookupInclude sends it in the IPD.MasterHostRoom lookup script.
    /// </summary>
    [DisplayName("Room No"), Size(150), NotNull, QuickSearch, NamePropertyAttribute, LookupInclude]
    public string RoomNo
    {
        get => fields.RoomNo[this];
        set => fields.RoomNo[this] = value;
    }

    [DisplayName("Room Desc"), Size(50), LookupInclude]
    public string RoomDesc
    {
        get => fields.RoomDesc[this];
        set => fields.RoomDesc[this] = value;
    }

    /// <summary>
    /// The editor offers only categories whose IsActive equals 1, and InplaceAdd lets a user create
    /// a category from the room dialog. The alias jRoomCategoryCode is what the expression
    /// properties below refer to, so renaming it breaks them.
    /// </summary>
    [DisplayName("Room Category Code"), ForeignKey("[dbo].[Master_Host_RoomCategory]", "RoomCategoryCode"), LeftJoin("jRoomCategoryCode"), TextualField("RoomCategoryCodeRoomCategoryName")]
    [LookupEditor(typeof(MasterHostRoomCategoryRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "Ipdmaster.MasterHostRoomCategory")]
    public long? RoomCategoryCode
    {
        get => fields.RoomCategoryCode[this];
        set => fields.RoomCategoryCode[this] = value;
    }

    /// <summary>
    /// This works the same way as the category link: it filters to active stations, allows inline
    /// add, and feeds the expressions through the alias jNursingStationCode.
    /// </summary>
    [DisplayName("Nursing Station Code"), ForeignKey("[dbo].[Master_Host_NursingStation]", "NursingStationCode"), LeftJoin("jNursingStationCode"), TextualField("NursingStationCodeNursingStationName")]
    [LookupEditor(typeof(MasterHostNursingStationRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "Ipdmaster.MasterHostNursingStation")]
    public long? NursingStationCode
    {
        get => fields.NursingStationCode[this];
        set => fields.NursingStationCode[this] = value;
    }

    /// <summary>
    /// A Size of 18 with a Scale of 2 allows up to 16 digits before the decimal point, for example
    /// 1250.50. ReadOnly only locks the editor and does not stop the column from being saved.
    /// </summary>
    [DisplayName("Room Charges"), Size(18), Scale(2), System.ComponentModel.ReadOnly(true)]
    public decimal? RoomCharges
    {
        get => fields.RoomCharges[this];
        set => fields.RoomCharges[this] = value;
    }

    /// <summary>
    /// The property maps to the IPDNo column, and both flags keep it out of the insert and update
    /// statements built for this row.
    /// </summary>
    [DisplayName("Ipd No"), Column("IPDNo"), Size(50), Insertable(false), Updatable(false)]
    public string IpdNo
    {
        get => fields.IpdNo[this];
        set => fields.IpdNo[this] = value;
    }

    /// <summary>
    /// Like IpdNo, this value is flagged as neither insertable nor updatable through this row.
    /// </summary>
    [DisplayName("Reg No"), Insertable(false), Updatable(false)]
    public int? RegNo
    {
        get => fields.RegNo[this];
        set => fields.RegNo[this] = value;
    }

    [DisplayName("Type"), Size(10)]
    public string Type
    {
        get => fields.Type[this];
        set => fields.Type[this] = value;
    }

    /// <summary>
    /// This value is read from the joined category row; it is not stored in Master_Host_Room and is
    /// not saved with a room.
    /// </summary>
    [DisplayName("Room Category Code Room Category Name"), Expression("jRoomCategoryCode.[RoomCategoryName]")]
    public string RoomCategoryCodeRoomCategoryName
    {
        get => fields.RoomCategoryCodeRoomCategoryName[this];
        set => fields.RoomCategoryCodeRoomCategoryName[this] = value;
    }

    [DisplayName("Room Category Code No Of Rooms"), Expression("jRoomCategoryCode.[NoOfRooms]")]
    public int? RoomCategoryCodeNoOfRooms
    {
        get => fields.RoomCategoryCodeNoOfRooms[this];
        set => fields.RoomCategoryCodeNoOfRooms[this] = value;
    }

    /// <summary>
    /// This is the category's charge, which is separate from the room's own RoomCharges column.
    /// </summary>
    [DisplayName("Room Category Code Room Charges"), Expression("jRoomCategoryCode.[RoomCharges]")]
    public decimal? RoomCategoryCodeRoomCharges
    {
        get => fields.RoomCategoryCodeRoomCharges[this];
        set => fields.RoomCategoryCodeRoomCharges[this] = value;
    }

    [DisplayName("Room Category Code Insert Date"), Expression("jRoomCategoryCode.[InsertDate]")]
    public DateTime? RoomCategoryCodeInsertDate
    {
        get => fields.RoomCategoryCodeInsertDate[this];
        set => fields.RoomCategoryCodeInsertDate[this] = value;
    }

    [DisplayName("Nursing Station Code Nursing Station Name"), Expression("jNursingStationCode.[NursingStationName]")]
    public string NursingStationCodeNursingStationName
    {
        get => fields.NursingStationCodeNursingStationName[this];
        set => fields.NursingStationCodeNursingStationName[this] = value;
    }

    [DisplayName("Nursing Station Code Nursing St"), Expression("jNursingStationCode.[NursingSt]")]
    public int? NursingStationCodeNursingSt
    {
        get => fields.NursingStationCodeNursingSt[this];
        set => fields.NursingStationCodeNursingSt[this] = value;
    }

    public MasterHostRoomRow()
        : base()
    {
    }

    public MasterHostRoomRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// Holds one field object per property above, and each getter and setter indexes it with the
    /// row instance.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field RoomCode;
        public StringField RoomNo;
        public StringField RoomDesc;
        public Int64Field RoomCategoryCode;
        public Int64Field NursingStationCode;
        public DecimalField RoomCharges;
        public StringField IpdNo;
        public Int32Field RegNo;
        public StringField Type;
        public StringField RoomCategoryCodeRoomCategoryName;
        public Int32Field RoomCategoryCodeNoOfRooms;
        public DecimalField RoomCategoryCodeRoomCharges;
        public DateTimeField RoomCategoryCodeInsertDate;
        public StringField NursingStationCodeNursingStationName;
        public Int32Field NursingStationCodeNursingSt;
    }
}
