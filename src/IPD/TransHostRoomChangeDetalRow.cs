/*
 * Maps one line of a room-change document in the Trans_Host_RoomChange_detal table. Each line
 * records an old room code, date and time and a new room code, date and time, and points to its
 * parent document through DocId. Three left joins supply read-only values: jDoc copies the
 * parent's voucher, registration and audit columns, and jr1 and jr2 fetch the room numbers for the
 * old and new room codes. Every property reads and writes through the field of the same name in
 * RowFields.
 */
namespace TellaNex.IPD;

using Administration;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using TellaNex.Lookups;

/// <summary>
/// Rows are stored on the Default connection, and both reading and modifying them require the
/// IPD:Transhostroomchangedetal permission.
/// </summary>
[ConnectionKey("Default"), Module("IPD"), TableName("[dbo].[Trans_Host_RoomChange_detal]")]
[DisplayName("Trans Host Room Change Detal"), InstanceName("Trans Host Room Change Detal")]
[ReadPermission("IPD:Transhostroomchangedetal")]
[ModifyPermission("IPD:Transhostroomchangedetal")]
	public sealed class TransHostRoomChangeDetalRow : LoggingRow<TransHostRoomChangeDetalRow.RowFields>, IIdRow, INameRow
{
		/// <summary>
		/// Identity lets the database assign Id on insert; IdProperty makes it the key the handlers
		/// retrieve, update and delete by.
		/// </summary>
		[DisplayName("Id"), Identity, IdProperty]
		public Int64? Id
		{
			get => fields.Id[this];
			set => fields.Id[this] = value;
		}

		/// <summary>
		/// DocId links the line to its parent Trans_Host_RoomChange row; NotNull makes a save
		/// without it fail validation, and jDoc joins on it for every Doc* expression below.
		/// </summary>
		[DisplayName("Doc"), Column("Doc_id"), ForeignKey("[dbo].[Trans_Host_RoomChange]", "Id"), LeftJoin("jDoc"), NotNull]
		public Int64? DocId
		{
			get => fields.DocId[this];
			set => fields.DocId[this] = value;
		}

		[DisplayName("Sr No")]
		public Int32? SrNo
		{
			get => fields.SrNo[this];
			set => fields.SrNo[this] = value;
		}

		/// <summary>
		/// Joins Master_Host_Room through jr1 on RoomCode rather than on the room's Id, so the
		/// stored value must be a room code; unlike NewRoomCode it has no lookup editor.
		/// </summary>
		[DisplayName("Old Room Code"), LeftJoin("jr1"), ForeignKey("[dbo].[Master_Host_Room]", "RoomCode")]
		public Int64? OldRoomCode
		{
			get => fields.OldRoomCode[this];
			set => fields.OldRoomCode[this] = value;
		}

		[DisplayName("Old Date")]
		public DateTime? OldDate
		{
			get => fields.OldDate[this];
			set => fields.OldDate[this] = value;
		}

		/// <summary>
		/// Holds at most 5 characters; it is also the quick-search column and the NameProperty, so
		/// lists and lookups label a line by its old time.
		/// </summary>
		[DisplayName("Old Time"), Size(5), QuickSearch, NameProperty]
		public String OldTime
		{
			get => fields.OldTime[this];
			set => fields.OldTime[this] = value;
		}

		/// <summary>
		/// Chosen through an autocomplete Roomookup editor; jr2 joins on this code to produce
		/// NewRoomNo.
		/// </summary>
		[DisplayName("New Room Code"), LeftJoin("jr2"), ForeignKey("[dbo].[Master_Host_Room]", "RoomCode"), LookupEditor(typeof(Roomookup), AutoComplete = true), LookupInclude]
		public Int64? NewRoomCode
		{
			get => fields.NewRoomCode[this];
			set => fields.NewRoomCode[this] = value;
		}

		[DisplayName("New Date")]
		public DateTime? NewDate
		{
			get => fields.NewDate[this];
			set => fields.NewDate[this] = value;
		}

		[DisplayName("New Time"), Size(5)]
		public String NewTime
		{
			get => fields.NewTime[this];
			set => fields.NewTime[this] = value;
		}

		/// <summary>
		/// This and the following Doc* properties are SQL expressions over the jDoc join, so they
		/// are filled on reads and are not columns of this table; with no matching parent they come
		/// back null.
		/// </summary>
		[DisplayName("Doc V Type"), Expression("jDoc.[V_Type]")]
		public String DocVType
		{
			get => fields.DocVType[this];
			set => fields.DocVType[this] = value;
		}

		[DisplayName("Doc V No"), Expression("jDoc.[V_No]")]
		public String DocVNo
		{
			get => fields.DocVNo[this];
			set => fields.DocVNo[this] = value;
		}

		[DisplayName("Doc V Date"), Expression("jDoc.[V_Date]")]
		public DateTime? DocVDate
		{
			get => fields.DocVDate[this];
			set => fields.DocVDate[this] = value;
		}

		[DisplayName("Doc Ipd Doc Id"), Expression("jDoc.[IPDDocId]")]
		public Int64? DocIpdDocId
		{
			get => fields.DocIpdDocId[this];
			set => fields.DocIpdDocId[this] = value;
		}

		[DisplayName("Doc Reg No"), Expression("jDoc.[RegNo]")]
		public Int32? DocRegNo
		{
			get => fields.DocRegNo[this];
			set => fields.DocRegNo[this] = value;
		}

		[DisplayName("Doc Insert Date"), Expression("jDoc.[InsertDate]")]
		public DateTime? DocInsertDate
		{
			get => fields.DocInsertDate[this];
			set => fields.DocInsertDate[this] = value;
		}

		[DisplayName("Doc Insert User Id"), Expression("jDoc.[InsertUserId]")]
		public Int32? DocInsertUserId
		{
			get => fields.DocInsertUserId[this];
			set => fields.DocInsertUserId[this] = value;
		}

		[DisplayName("Doc Update Date"), Expression("jDoc.[UpdateDate]")]
		public DateTime? DocUpdateDate
		{
			get => fields.DocUpdateDate[this];
			set => fields.DocUpdateDate[this] = value;
		}

		[DisplayName("Doc Update User Id"), Expression("jDoc.[UpdateUserId]")]
		public Int32? DocUpdateUserId
		{
			get => fields.DocUpdateUserId[this];
			set => fields.DocUpdateUserId[this] = value;
		}

		[DisplayName("Doc Delete Date"), Expression("jDoc.[DeleteDate]")]
		public DateTime? DocDeleteDate
		{
			get => fields.DocDeleteDate[this];
			set => fields.DocDeleteDate[this] = value;
		}

		[DisplayName("Doc Delete User Id"), Expression("jDoc.[DeleteUserId]")]
		public Int32? DocDeleteUserId
		{
			get => fields.DocDeleteUserId[this];
			set => fields.DocDeleteUserId[this] = value;
		}

		[DisplayName("Doc Is Active"), Expression("jDoc.[IsActive]")]
		public Int32? DocIsActive
		{
			get => fields.DocIsActive[this];
			set => fields.DocIsActive[this] = value;
		}

		/// <summary>
		/// Updatable(false) keeps saves from trying to write this joined room number back.
		/// </summary>
		[DisplayName("New Room No"), Expression("jr2.[RoomNo]"), Updatable(false)]
		public string NewRoomNo
		{
			get => fields.NewRoomNo[this];
			set => fields.NewRoomNo[this] = value;
		}

		/// <summary>
		/// Read through the jr1 join on OldRoomCode, the room the patient left.
		/// </summary>
		[DisplayName("OLD Room No"), Expression("jr1.[RoomNo]"), Updatable(false)]
		public string OLDRoomNo
		{
			get => fields.OLDRoomNo[this];
			set => fields.OLDRoomNo[this] = value;
		}

		/// <summary>
		/// The parameterless constructor uses the shared field set; the other one takes a given
		/// RowFields instance.
		/// </summary>
		public TransHostRoomChangeDetalRow() : base() {}

		public TransHostRoomChangeDetalRow(RowFields fields) : base(fields) {}

		/// <summary>
		/// Serenity binds each field to the property of the same name, so renaming one side
		/// requires renaming the other.
		/// </summary>
		public class RowFields : LoggingRowFields {
    public Int64Field Id;
    public Int64Field DocId;
    public Int32Field SrNo;
    public Int64Field OldRoomCode;
    public DateTimeField OldDate;
    public StringField OldTime;
    public Int64Field NewRoomCode;
    public DateTimeField NewDate;
    public StringField NewTime;
    public StringField DocVType;
    public StringField DocVNo;
    public DateTimeField DocVDate;
    public Int64Field DocIpdDocId;
    public Int32Field DocRegNo;
    public DateTimeField DocInsertDate;
    public Int32Field DocInsertUserId;
    public DateTimeField DocUpdateDate;
    public Int32Field DocUpdateUserId;
    public DateTimeField DocDeleteDate;
    public Int32Field DocDeleteUserId;
    public Int32Field DocIsActive;
    public StringField NewRoomNo;
    public StringField OLDRoomNo;
  
		}
}
