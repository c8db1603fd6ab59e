/*
 * Numbers room change vouchers, applies each saved room change to the room master and the
 * inpatient registration, and then sends a text message about it. BeforeSave, on create only,
 * reads the next serial number for the room change voucher type and puts that number and the
 * series on the row. AfterSave writes the number back to the prefix table, so the two must run in
 * that order within one save. For an active document, AfterSave reads the admission's current room
 * and the detail lines newest first, checks that the target room is free, moves the admission into
 * it and records the old room on the latest line. Messages then go to the patient and to the
 * company's doctor numbers that are longer than five characters.
 */
using System;
using Serenity.Services;
using System.Data;
using Serenity.Data;
using TellaNex.IPD;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;

namespace TellaNex.IPD;

/// <summary>
/// Closes the save handler contract over TransHostRoomChangeRow with the standard save request and
/// response; the handler below implements it.
/// </summary>
public interface ITransHostRoomChangeSaveHandler : ISaveHandler<TransHostRoomChangeRow, SaveRequest<TransHostRoomChangeRow>, SaveResponse> { }

public class TransHostRoomChangeSaveHandler : SaveRequestHandler<TransHostRoomChangeRow>, ITransHostRoomChangeSaveHandler {

    /// <summary>
    /// Runs before the row is written, so the voucher number and series it sets are stored with the
    /// new document.
    /// </summary>
    protected override void BeforeSave()
    {
        base.BeforeSave();
        String Vno = "";
        String Vtype = "";
        SqlQuery sq;
        String Vtext = "";
        // Updates keep the number they already have; only a new document draws a serial.
        if (IsCreate)
        {
            // Finds the voucher type code for room changes; if several rows match, the last one
            // read wins.
            SqlQuery query = new SqlQuery()
              .From("dbo.SystemVoucherType")
              .Select("VTypeCode As tCode")
              .Where("VType='ROOMC'");

            using (IDataReader reader = SqlHelper.ExecuteReader(Connection, query))
            {
                while (reader.Read())
                {

                    Vtype = reader[0].ToString();
                }
            }

            // The UPDLOCK and HOLDLOCK hints keep the prefix row locked for the rest of the
            // transaction, so a concurrent create reading it waits until AfterSave stores the new
            // number.
            sq = new SqlQuery()

              .From("dbo.SystemVoucherPrefix WITH (UPDLOCK, HOLDLOCK)")
              .Select("VoucherSeries As vsCode")
              .Select("StartSrlNo As tCode")
              .Where(new Criteria("VTypeCode") == Vtype);

            using (IDataReader reader = SqlHelper.ExecuteReader(Connection, sq))
            {
                while (reader.Read())
                {

                    // Column 1 is StartSrlNo and column 0 is VoucherSeries, following the order of
                    // the Select calls.
                    Vno = reader[1].ToString();
                    Vtext = reader[0].ToString();
                }
            }

            // No stored serial starts the series at 1; otherwise the stored value plus one is
            // used, e.g. "41" gives "42". A non-numeric value makes Convert.ToInt32 throw.
            if (Vno == "")
            {
                Vno = "1";
            }
            else
            {
                Vno = (Convert.ToInt32(Vno) + 1).ToString();
            }
            Row.VNo                = Vno;
            // VType receives the series text, not the type code, and AfterSave uses it to find the
            // prefix row to update.
            Row.VType = Vtext;
        }

    }
    /// <summary>
    /// Runs after the row and its detail lines are saved, so the detail query below can see the
    /// lines of this document.
    /// </summary>
    protected override void AfterSave()
    {
        base.AfterSave();
        String Vno = "";
        SqlQuery sq;
        String Vtext = "";
        
        String room = "";
        String OldDate = "";
        String OldTime = "";
        String NewDate = "";
        String NewTime = "";
        String SDocNo = "";
        Boolean vFlag = false;
        var paF = TransHostPatientRow.Fields;

        // RegNo.Value throws if RegNo has no value. A missing patient gives an empty row, so the
        // name in the message is empty and no patient SMS is sent.
        var PartyR = Connection.TryFirst<TransHostPatientRow>(paF.Id == Row.RegNo.Value) ?? new TransHostPatientRow();

        var com = CompaniesRow.Fields;
        // Takes the first company with a positive id as the source of the doctor mobile numbers.
        var comr = Connection.TryFirst<CompaniesRow>(com.Id > 0) ?? new CompaniesRow();


        if (IsCreate)
        {
            // Inactive documents change no rooms, but messages are still sent below.
            if (Row.IsActive == 1)
            {
                // Stores the serial drawn in BeforeSave as the new last number, matched by series.
                var cds = "UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@VNo WHERE [VoucherSeries]=@VType";

                Connection.Execute(cds, new { VNo = Row.VNo, VType = Row.VType });

                // Vno is reused here to hold the registration's current room code, which becomes
                // the old room; V_Date and V_Time are the default old date and time.
                sq = new SqlQuery()

             .From("dbo.Trans_Host_IPDRegistration")
             .Select("RoomCode")
             .Select("V_Time")
             .Select("V_Date")
            .Where("DocId=" + Row.IpdDocId.ToString());

                using (IDataReader reader = SqlHelper.ExecuteReader(Connection, sq))
                {
                    while (reader.Read())
                    {
                        Vno = reader[0].ToString();
                        OldDate = reader[2].ToString();
                        OldTime = reader[1].ToString();

                    }
                }
                // OrderBy with true sorts by id descending, so row 0 is the newest detail line and
                // row 1 the one before it.
                sq = new SqlQuery()

                .From("dbo.Trans_Host_RoomChange_detal")
                .Select("NewRoomCode")
                .Select("NewDate")
                .Select("NewTime")
                .Select("id")
             .Where("Doc_id=" + Row.Id.ToString()).OrderBy("id", true);

                using (IDataReader reader = SqlHelper.ExecuteReader(Connection, sq))
                {
                    DataTable oDataTable = new DataTable();
                    oDataTable.Load(reader);
                    // The document must have at least one detail row; Rows[0] throws on an empty
                    // result. Row 0, the latest line, supplies the target room, and its id is
                    // SDocNo, which is the detail row updated below.
                    room= oDataTable.Rows[0][0].ToString();
                    NewDate= oDataTable.Rows[0][1].ToString();
                    NewTime = oDataTable.Rows[0][2].ToString();
                    SDocNo = oDataTable.Rows[0][3].ToString();
                    // When an earlier line exists, its new room, date and time replace the
                    // registration values as the old room, date and time.
                    if (oDataTable.Rows.Count > 1)
                    {
                        Vno = oDataTable.Rows[1][0].ToString();
                        OldDate = oDataTable.Rows[1][1].ToString();
                        OldTime = oDataTable.Rows[1][2].ToString();
                    }
                        
                }
                // Reads who occupies the target room taken from the newest detail line.
                sq = new SqlQuery()

                .From("dbo.Master_Host_Room")
                .Select("IPDNo")
                .Select("RegNo")
      
                .Where(new Criteria("RoomCode") == room);

                using (IDataReader reader = SqlHelper.ExecuteReader(Connection, sq))
                {
                    while (reader.Read())
                    {
                        // A room counts as free when IPDNo reads "0" or is empty, as the room
                        // lookup offers it. If several rows share the code, the last one decides.
                        // An unknown room code leaves vFlag false, so the move is refused.
                        if (reader[0].ToString() == "0" || reader[0].ToString() == "")
                        {
                            vFlag = true;
                        }
                        else
                        {
                            vFlag = false;
                        }
                    }
                }

               
                if (vFlag == true)
                {
                    // The old room is freed before the new one is assigned, so when both codes are
                    // the same the room ends up held by this admission.
                    var sGet = "UPDATE [dbo].[Master_Host_Room] SET [IPDNo] =0    ,[RegNo] =0  WHERE [RoomCode]=@OldRoom";
                    Connection.Execute(sGet, new { OldRoom = Vno });
                    // Marks the target room as held by this admission's document id and
                    // registration number.
                    sGet = "UPDATE [dbo].[Master_Host_Room] SET [IPDNo] =" + Row.IpdDocId.ToString() + "    ,[RegNo] =" + Row.RegNo.ToString() + "  WHERE [RoomCode]=@Room";
                    Connection.Execute(sGet, new { Room = room });

                    // Keeps the registration's room code in step with the room master.
                    sGet = "UPDATE [dbo].[Trans_Host_IPDRegistration] SET [RoomCode] =@Room  WHERE DocId=" + Row.IpdDocId.ToString();
                    Connection.Execute(sGet, new { Room = room });

                    // Fills the old room, date and time only on the newest detail line; earlier
                    // lines keep their values.
                    sGet = "UPDATE [dbo].[Trans_Host_RoomChange_detal] SET [OldRoomCode] =@OldRoom ,[OldDate] =@OldDate ,[OldTime] =@OldTime  WHERE id=@DetailId";
                    Connection.Execute(sGet, new { OldRoom = Vno, OldDate = OldDate, OldTime = OldTime, DetailId = SDocNo });
                }
                else
                {
                    // Raised when the target room holds another admission, or when no room row
                    // matches the code.
                    throw new ValidationError("Room No Not Aublabel This Room Another Pasente Admited please Change Pacent Room");
                }
            }


        }
        // An update repeats the room move without touching the voucher prefix, since the serial
        // was stored on create.
        if (IsUpdate )
        {
           
            if (Row.IsActive == 1)
            {
                // After a create, the registration already points to the newest line's room, so
                // the old values come from row 1 when the document has more than one line.
                sq = new SqlQuery()

             .From("dbo.Trans_Host_IPDRegistration")
             .Select("RoomCode")
             .Select("V_Time")
             .Select("V_Date")
            .Where("DocId=" + Row.IpdDocId.ToString());

                using (IDataReader reader = SqlHelper.ExecuteReader(Connection, sq))
                {
                    while (reader.Read())
                    {
                        Vno = reader[0].ToString();
                        OldDate = reader[2].ToString();
                        OldTime = reader[1].ToString();

                    }
                }
                sq = new SqlQuery()

                .From("dbo.Trans_Host_RoomChange_detal")
                .Select("NewRoomCode")
                .Select("NewDate")
                .Select("NewTime")
                .Select("id")
             .Where("Doc_id=" + Row.Id.ToString()).OrderBy("id", true);

                using (IDataReader reader = SqlHelper.ExecuteReader(Connection, sq))
                {
                    DataTable oDataTable = new DataTable();
                    oDataTable.Load(reader);
                    room = oDataTable.Rows[0][0].ToString();
                    NewDate = oDataTable.Rows[0][1].ToString();
                    NewTime = oDataTable.Rows[0][2].ToString();
                    SDocNo = oDataTable.Rows[0][3].ToString();
                    if (oDataTable.Rows.Count > 1)
                    {
                        Vno = oDataTable.Rows[1][0].ToString();
                        OldDate = oDataTable.Rows[1][1].ToString();
                        OldTime = oDataTable.Rows[1][2].ToString();
                    }

                }
                sq = new SqlQuery()

                .From("dbo.Master_Host_Room")
                .Select("IPDNo")
                .Select("RegNo")
      
                .Where(new Criteria("RoomCode") == room);

                using (IDataReader reader = SqlHelper.ExecuteReader(Connection, sq))
                {
                    while (reader.Read())
                    {
                        // Free, or already this admission's room (the create took it).
                        if (reader[0].ToString() == "0" || reader[0].ToString() == "" || reader[0].ToString() == Row.IpdDocId.ToString())
                        {
                            vFlag = true;
                        }
                        else
                        {
                            vFlag = false;
                        }
                    }
                }


                if (vFlag == true)
                {
                    // Same order as on create: free the old room first, then take the new one.
                    var sGet = "UPDATE [dbo].[Master_Host_Room] SET [IPDNo] =0    ,[RegNo] =0  WHERE [RoomCode]=@OldRoom";
                    Connection.Execute(sGet, new { OldRoom = Vno });
                    sGet = "UPDATE [dbo].[Master_Host_Room] SET [IPDNo] =" + Row.IpdDocId.ToString() + "    ,[RegNo] =" + Row.RegNo.ToString() + "  WHERE [RoomCode]=@Room";
                    Connection.Execute(sGet, new { Room = room });

                    sGet = "UPDATE [dbo].[Trans_Host_IPDRegistration] SET [RoomCode] =@Room  WHERE DocId=" + Row.IpdDocId.ToString();
                    Connection.Execute(sGet, new { Room = room });

                    sGet = "UPDATE [dbo].[Trans_Host_RoomChange_detal] SET [OldRoomCode] =@OldRoom ,[OldDate] =@OldDate ,[OldTime] =@OldTime  WHERE id=@DetailId";
                    Connection.Execute(sGet, new { OldRoom = Vno, OldDate = OldDate, OldTime = OldTime, DetailId = SDocNo });
                }
                else
                {
                    // Any occupant other than this admission blocks the edit.
                    throw new ValidationError("Room No Not Aublabel This Room Another Pasente Admited please Change Pacent Room");
                }
            }

        }




        
         // The create and update texts differ only in spacing; both carry the voucher number,
         // patient name and the current user's name.
         Vtext = "";
        if (IsCreate)
        {
            Vtext = " Room Change No **" + Row.VNo + "** Pasent Name:- **" + PartyR.PatientName  +" user :-"+this.User.Identity.Name;
        }
        else if (IsUpdate)
        {
            Vtext = "Room Change  No **" + Row.VNo + "** Pasent Name:- **" + PartyR.PatientName + " user :-" + this.User.Identity.Name;
        }

        // Numbers of five characters or fewer are treated as absent and get no message.
        if (PartyR.MobileNo != null &&PartyR.MobileNo.Length> 5)
        {
            SMSController.GetProductAsync(PartyR.MobileNo, Vtext);
        }
        if (comr.DocterMobil1 != null && comr.DocterMobil1.Length > 5)
        {
            SMSController.GetProductAsync(comr.DocterMobil1, Vtext);

        }
        if (comr.DocterMobil2 != null && comr.DocterMobil2.Length > 5)
        {
            SMSController.GetProductAsync(comr.DocterMobil2, Vtext);

        }
        // DocterMobil2 also receives a second call that sends the same text with a file.
        if (comr.DocterMobil2 != null && comr.DocterMobil2.Length > 5)
        {
            SMSController.GetProductfileAsync(comr.DocterMobil2, Vtext, "d://scene00001.png");
        }



    }

    /// <summary>
    /// Passes the request context to the Serenity base handler, which provides Row, Connection,
    /// User and the create/update flags used above.
    /// </summary>
    public TransHostRoomChangeSaveHandler(IRequestContext context) : base(context)
    {
    }
}
