/*
 * On insert, BeforeSave finds the voucher type code for HOPDR, reads its prefix row for the series
 * and last issued serial, and assigns the next number to VNo and the series to VType. AfterSave
 * writes that number back as the new counter for active rows. It then builds an encrypted bill
 * link from VNo and DocId and stores it in QRURL. Updated active rows that still lack a link get
 * one the same way. Every save then sends a summary SMS and the link to the patient and to the
 * company's doctor numbers.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using TellaNex.Administration.Entities;
using TellaNex.LABENTRY;
using System;
using System.Data;
using MyRow = TellaNex.OPD.TransHostOpdRegistrationRow;

namespace TellaNex.OPD;

public interface ITransHostOpdRegistrationSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

public class TransHostOpdRegistrationSaveHandler : SaveRequestHandler<MyRow>, ITransHostOpdRegistrationSaveHandler
{
    protected override void BeforeSave()
    {
        base.BeforeSave();
        var reffno = "";
        var series = "";
        var vtypeCode = "";

        // Numbering happens only on insert. Updates keep their existing VNo and VType.
        if (IsCreate)
        {
            SqlQuery query = new SqlQuery().From("dbo.SystemVoucherType").Select("VTypeCode As tCode").Where($"VType='HOPDR'");
            using var sqlreader = SqlHelper.ExecuteReader(Connection, query);
            // If several rows match, the last one read wins. With none, vtypeCode stays empty.
            while (sqlreader.Read())
            {
                vtypeCode = sqlreader[0].ToString()!;

            }

            // StartSrlNo holds the last number issued for the series, not the next one. Column 0
            // is the series and column 1 the serial.
            var prefixQuery = new SqlQuery().From("dbo.SystemVoucherPrefix WITH (UPDLOCK, HOLDLOCK)").Select("VoucherSeries As vsCode").Select("StartSrlNo As tCode").Where(new Criteria("VTypeCode") == vtypeCode);
            using var sqlreader1 = SqlHelper.ExecuteReader(Connection, prefixQuery);
            while (sqlreader1.Read())
            {
                reffno = sqlreader1[1].ToString()!;
                series = sqlreader1[0].ToString()!;
            }
            // For example, a stored StartSrlNo of 41 gives VNo 42. With no prefix row the count
            // starts at 1 and the series stays empty. A non-numeric serial makes Convert.ToInt32
            // throw and aborts the save.
            if (reffno == "")
            {
                reffno = "1";

            }
            else
            {
                reffno = (Convert.ToInt32(reffno) + 1).ToString();
            }

            Row.VNo = Convert.ToInt32(reffno).ToString();
            // AfterSave uses VType to locate the counter row to advance.
            Row.VType = series;



        }

    }
    protected override void AfterSave()
    {
        string burl = "";
        string url = "";
        string encdata = "";
        string key = StringCipher.BillLinkKey;

        // The framework's after-save steps run before the counter update and link generation.
        base.AfterSave();

        if (IsCreate)
        {
            // Inactive new rows do not advance the counter and get no bill link.
            if (Row.IsActive == 1)
            {
                // pupdate Voucher No
                string counterSql = "UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@VNo WHERE [VoucherSeries]=@VType";
                // The counter is written after the insert; the prefix row stays locked from the read
                // in BeforeSave until the transaction ends.
                Connection.Execute(counterSql, new { VNo = Row.VNo, VType = Row.VType });

                // URL generation start
                SqlQuery query = new SqlQuery().From("dbo.Companies").Select("BaseURL").Where($"IsActive=1");
                // If several companies are active, the last BaseURL read is used. With none, the
                // link is just the relative path.
                using var sqlreader = SqlHelper.ExecuteReader(Connection, query);
                while (sqlreader.Read())
                {
                    burl = sqlreader[0].ToString()!;

                }
                // For example, VNo 42 and DocId 1005 give the text 42|1005. That text is passed
                // with the key to StringCipher.EncryptString, and the result becomes the url query
                // value.
                encdata = StringCipher.EncryptString(key, Row.VNo + '|' + Row.DocId.ToString());
                url = burl + "/OPDBill/OPDBill/OPDBill?url=" + encdata;
                string qrSql = "UPDATE [dbo].[Trans_Host_OPDRegistration] SET [QRURL]=@QRURL WHERE [DocId]=@DocId";
                // The row is already inserted, so the link needs its own UPDATE. Setting Row.QRURL
                // as well lets the SMS code below send it.
                Connection.Execute(qrSql, new { QRURL = url, DocId = Row.DocId.ToString() });
                Row.QRURL = url;
            }
        }
        else if (IsUpdate)
        {
            if (Row.IsActive == 1)
            {
                // Only active rows whose QRURL is still null get a link. Existing links are never
                // regenerated.
                if (Row.QRURL == null)
                {
                    SqlQuery query = new SqlQuery().From("dbo.Companies").Select("BaseURL").Where($"IsActive=1");
                    using var sqlreader = SqlHelper.ExecuteReader(Connection, query);
                    while (sqlreader.Read())
                    {
                        burl = sqlreader[0].ToString()!;

                    }
                    encdata = StringCipher.EncryptString(key, Row.VNo + '|' + Row.DocId.ToString());
                    url = burl + "/OPDBill/OPDBill/OPDBill?url=" + encdata;
                    string qrSql = "UPDATE [dbo].[Trans_Host_OPDRegistration] SET [QRURL]=@QRURL WHERE [DocId]=@DocId";
                    Connection.Execute(qrSql, new { QRURL = url, DocId = Row.DocId.ToString() });
                    Row.QRURL = url;
                }
            }
        }
        var flds = TransHostPatientRow.Fields;
        // This lookup runs on every save, whether active or not. A missing patient or company
        // yields an empty row whose null numbers skip those messages.
        var opdpat = Connection.TryFirst<TransHostPatientRow>(flds.Id == Row.Uhidno.Value) ?? new TransHostPatientRow();
        var flds1 = CompaniesRow.Fields;
        var Comp = Connection.TryFirst<CompaniesRow>(flds1.Id > 0) ?? new CompaniesRow();

        string message = "";
        if (IsCreate)
        {
            // The create and update texts differ only in their first word.
            message = "New OPD Registation No **" + Row.VNo + "** Pasent Name:- **" + opdpat.PatientName + "** Payment Amount :- **" + Row.TotAmount.ToString() + "** Discount Amount :-" + Row.DiscountAmount.ToString() + " user :-" + User.Identity!.Name;
        }
        if (IsUpdate)
        {
            message = "Update OPD Registation No **" + Row.VNo + "** Pasent Name:- **" + opdpat.PatientName + "** Payment Amount :- **" + Row.TotAmount.ToString() + "** Discount Amount :-" + Row.DiscountAmount.ToString() + " user :-" + User.Identity!.Name;
        }

        if (opdpat.MobileNo != null)
        {
            // Each number longer than five characters receives the summary first and then the bill
            // link as a separate message.
            if (opdpat.MobileNo.Length > 5)
            {
                SMSController.GetProductAsync(opdpat.MobileNo, message);
                SMSController.GetProductAsync(opdpat.MobileNo, Row.QRURL!);
            }

        }
        if (Comp.DocterMobil1 != null)
        {
            if (Comp.DocterMobil1.Length > 5)
            {
                SMSController.GetProductAsync(Comp.DocterMobil1, message);
                SMSController.GetProductAsync(Comp.DocterMobil1, Row.QRURL!);
            }

        }
        if (Comp.DocterMobil2 != null)
        {
            if (Comp.DocterMobil2.Length > 5)
            {
                SMSController.GetProductAsync(Comp.DocterMobil2, message);
                SMSController.GetProductAsync(Comp.DocterMobil2, Row.QRURL!);
            }

        }

        // The second doctor number additionally gets the summary sent through GetProductfileAsync
        // with a fixed file path.
        if (Comp.DocterMobil2 != null)
        {
            if (Comp.DocterMobil2.Length > 5)
            {
                SMSController.GetProductfileAsync(Comp.DocterMobil2, message, "d://scene00001.png");



            }

        }
    }

    public TransHostOpdRegistrationSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
