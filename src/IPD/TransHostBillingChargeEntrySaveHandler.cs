/*
 * Saves charge entry rows, numbering each new one from a voucher prefix counter and texting a bill
 * notice afterwards. On create, BeforeSave reads the counter and puts the next number and its
 * series on the row. AfterSave then writes that number back, but only for active rows. After each
 * save it loads the patient and a company row and sends the message to every stored phone number
 * longer than five characters.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Data;
using System.Linq;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using TellaNex.LABENTRY;
using TellaNex.Administration.Entities;
namespace TellaNex.IPD;

public interface ITransHostBillingChargeEntrySaveHandler : ISaveHandler<TransHostBillingChargeEntryRow, SaveRequest<TransHostBillingChargeEntryRow>, SaveResponse> { }

public class TransHostBillingChargeEntrySaveHandler : SaveRequestHandler<TransHostBillingChargeEntryRow, SaveRequest<TransHostBillingChargeEntryRow>, SaveResponse>, ITransHostBillingChargeEntrySaveHandler
{
    protected override void BeforeSave()
    {
        base.BeforeSave();      
        String NoSer = ""; String VTypeCode = ""; string VType = "";

        if (IsCreate)
        {
            // Only the code column is read, and if several voucher types match, the loop keeps the
            // last one.
            var qrautogen = new SqlQuery().From("dbo.SystemVoucherType").Select("VTypeCode As tCode").Where("VType='BILLC'");
                   using (var reader = SqlHelper.ExecuteReader(Connection, qrautogen))
            {
                while (reader.Read())
                { VTypeCode = reader[0].ToString(); }
            }
            // UPDLOCK and HOLDLOCK keep the prefix row locked until the save's transaction ends,
            // so a parallel create waits here instead of reading the same counter.
            var SqlNO = new SqlQuery().From("dbo.SystemVoucherPrefix WITH (UPDLOCK, HOLDLOCK)").Select("VoucherSeries As vsCode").Select("StartSrlNo As tCode").Where(new Criteria("VTypeCode") == VTypeCode);
            using (var reader = SqlHelper.ExecuteReader(Connection, SqlNO))
            {
                                 while (reader.Read())
                { NoSer = reader[1].ToString(); VType = reader[0].ToString(); }
            }
            // With no prefix row, NoSer stays empty and numbering starts at 1; otherwise a stored
            // value of 41 becomes 42.
            if (NoSer == "") { NoSer = "1"; }
            else { NoSer = (Convert.ToInt32(NoSer) + 1).ToString(); }
            Row.VNo = Convert.ToInt32(NoSer).ToString();
            Row.VType = VType;
        }
       
    }

    protected override void AfterSave()
    {
        base.AfterSave();

        if(IsCreate)
        {
           // Inactive rows still receive a number but do not advance the stored counter.
           if (Row.IsActive == 1)
           {
                var SqlNo = "UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@vNo WHERE [VoucherSeries]=@vType";
	            this.Connection.Execute(SqlNo, new { vNo = Row.VNo, vType = Row.VType });
           }

        }
      
         var rowh = TransHostPatientRow.Fields;
         
          // A missing patient or company falls back to an empty row, so the message is still built
          // and the phone checks still run.
          var Register = this.Connection.TryFirst<TransHostPatientRow>(rowh.Id == Row.Uhid.Value) ?? new TransHostPatientRow();
         var rowp = CompaniesRow.Fields;
        var Company = this.Connection.TryFirst<CompaniesRow>(rowp.Id > 0) ?? new CompaniesRow();
         

         String SMS = "";
         if (IsCreate)
         {SMS = " Temp Bill No **" + Row.VNo + "** Pasent Name:- **" + Register.PatientName + "Bill Ammount" + Row.TotalAmount.ToString() + " user :-" + User.Identity.Name;}
        else if(IsUpdate)
        {SMS = "Temp Bill  No **" + Row.VNo + "** Pasent Name:- **" + Register.PatientName+ "Bill Ammount" + Row.TotalAmount.ToString() + " user :-" + User.Identity.Name;}
        
        
        // Each number must be longer than five characters; DocterMobil2 receives both a text and
        // an image message.
        if (Register.MobileNo != null)
         { if (Register.MobileNo.Length > 5) { SMSController.GetProductAsync(Register.MobileNo, SMS); } }
         if (Company.DocterMobil1 != null)
         { if (Company.DocterMobil1.Length > 5) { SMSController.GetProductAsync(Company.DocterMobil1, SMS); } }
         if (Company.DocterMobil2 != null)
         { if (Company.DocterMobil2.Length > 5) { SMSController.GetProductAsync(Company.DocterMobil2, SMS); } }
         if (Company.DocterMobil2 != null)
         {
             if (Company.DocterMobil2.Length > 5) { SMSController.GetProductfileAsync(Company.DocterMobil2, SMS,"d://scene00001.png"); }
         }
         
    }

    public TransHostBillingChargeEntrySaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
