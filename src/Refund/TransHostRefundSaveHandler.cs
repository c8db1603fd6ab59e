/*
 * Numbers new refund vouchers, stores a link to each refund, and texts the refund details to the
 * patient and the company's doctors. On create, BeforeSave finds the voucher type for 'REFUN',
 * reads that type's series and last serial, and sets VNo to the next serial. After the insert,
 * AfterSave writes that number back as the series' last serial. For an active row it then builds
 * an encrypted link and stores it in QRURL. On create, or on update when QRURL is still null, the
 * link uses the active company's BaseURL.
 */
using Serenity.Data;
using Serenity.Services;
using TellaNex.LABENTRY;
using MyRow = TellaNex.Refund.TransHostRefundRow;
using System;
using System.Data;

namespace TellaNex.Refund;

/// <summary>
/// Ties the save contract to this row type with Serenity's standard save request and response.
/// </summary>
public interface ITransHostRefundSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

public class TransHostRefundSaveHandler : SaveRequestHandler<MyRow>, ITransHostRefundSaveHandler
{
    public TransHostRefundSaveHandler(IRequestContext context)
        : base(context)
    {
    }

    protected override void BeforeSave()
    {
        base.BeforeSave();
        string serial = "";
        string vtypeCode = "";
        string series = "";
        if (IsCreate)
        {
            // The loop keeps the last row read, so with no match vtypeCode stays empty and the
            // next query looks for an empty VTypeCode.
            SqlQuery sqlQuery = new SqlQuery().From("dbo.SystemVoucherType").Select("VTypeCode As tCode").Where("VType='REFUN'");
            using (IDataReader dataReader = Connection.ExecuteReader(sqlQuery))
                while (dataReader.Read())
                    vtypeCode = dataReader[0].ToString();
            // UPDLOCK with HOLDLOCK keeps the prefix row locked until the save's transaction ends.
            // Another create on the same series then waits until AfterSave has written the new
            // counter.
            SqlQuery prefixQuery = new SqlQuery().From("dbo.SystemVoucherPrefix WITH (UPDLOCK, HOLDLOCK)").Select("VoucherSeries As vsCode").Select("StartSrlNo As tCode").Where(new Criteria("VTypeCode") == vtypeCode);
            using (IDataReader dataReader = Connection.ExecuteReader(prefixQuery))
                while (dataReader.Read())
                {
                    serial = dataReader[1].ToString();
                    series = dataReader[0].ToString();
                }

            // Example: a StartSrlNo of "41" gives 42, and no row gives 1. Text that is not a
            // number makes Convert.ToInt32 throw.
            serial = serial != "" ? (Convert.ToInt32(serial) + 1).ToString() : "1";
            Row.VNo = Convert.ToInt32(serial);
            // VType holds the series text, which AfterSave uses as the key when it writes the
            // counter back.
            Row.VType = series;
        }
    }

    protected override void AfterSave()
    {
        string baseUrl = "";
        string url = "";
        string refundQR = "";
        string key = StringCipher.BillLinkKey;
        base.AfterSave();

        if (IsCreate)
        {
            // Stores the number just used, so the next create adds one to it.
            var counterSql = "UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@StartSrlNo WHERE [VoucherSeries]=@VoucherSeries";
            Connection.Execute(counterSql, new { StartSrlNo = Row.VNo.ToString(), VoucherSeries = Row.VType });
        }
        if (IsCreate)
        {
            if (Row.IsActive == 1)
            {
                SqlQuery sqlQuery = new SqlQuery().From("dbo.Companies").Select("BaseURL").Where("IsActive=1");
                using (IDataReader dataReader = Connection.ExecuteReader(sqlQuery))
                    while (dataReader.Read())
                        baseUrl = dataReader[0].ToString();

                // The token encrypts VNo and Id joined by a pipe. Id exists only after the insert,
                // so this step has to run here and not in BeforeSave.
                refundQR = StringCipher.EncryptString(key, Row.VNo + "|" + Row.Id);
                url = baseUrl + "/Refund/Refund/Refund?url=" + refundQR;
                var qrSql = "UPDATE [dbo].[Trans_Host_Refund] SET [QRURL]=@QRURL WHERE [Id]=@Id";
                Connection.Execute(qrSql, new { QRURL = url, Id = Row.Id.ToString() });
                Row.QRURL = url;
            }
        }
        else if (IsUpdate)
            if (Row.IsActive == 1)
            {
                SqlQuery sqlQuery = new SqlQuery().From("dbo.Companies").Select("BaseURL").Where("IsActive=1");
                // On update a link is built only when the row has none, so existing links are
                // kept.
                if (Row.QRURL == null)
                {
                    using (IDataReader dataReader = Connection.ExecuteReader(sqlQuery))
                        while (dataReader.Read())
                            baseUrl = dataReader[0].ToString();

                    refundQR = StringCipher.EncryptString(key, Row.VNo + "|" + Row.Id);
                    url = baseUrl + "/Refund/Refund/Refund?url=" + refundQR;
                    var qrSql = "UPDATE [dbo].[Trans_Host_Refund] SET [QRURL]=@QRURL WHERE [Id]=@Id";
                    Connection.Execute(qrSql, new { QRURL = url, Id = Row.Id.ToString() });
                    Row.QRURL = url;
                }
            }


        var fielddata = TransHostPatientRow.Fields;
        // A missing patient gives an empty row, so later reads don't fail on null. RegNo.Value
        // still throws when RegNo is null.
        TransHostPatientRow prow = this.Connection.TryFirst<TransHostPatientRow>(fielddata.Id == Row.RegNo.Value)
            ?? new TransHostPatientRow();
        var companyfielddata = Administration.Entities.CompaniesRow.Fields;
        Administration.Entities.CompaniesRow crow = this.Connection.TryFirst<Administration.Entities.CompaniesRow>(companyfielddata.Id > 0)
            ?? new Administration.Entities.CompaniesRow();

        // Stays empty if the save is neither a create nor an update.
        string message = "";
        if (IsCreate)
        {
            message = "New refund No ** " + Row.VNo + " ** Pasent Name:- ** " + prow.PatientName + " ** Payment Amount :- ** " + Row.Amount.ToString();
        } else if (IsUpdate)
        {
            message = "Update refund No ** " + Row.VNo + " ** Pasent Name:- ** " + prow.PatientName + " ** Payment Amount :- ** " + Row.Amount.ToString();
        }
        // Numbers of five characters or fewer are skipped. Each recipient gets two messages, the
        // summary and then QRURL, which may be null for an inactive row.
        if (prow.MobileNo != null && prow.MobileNo.Length > 5)
        {
            SMSController.GetProductAsync(prow.MobileNo, message);
            SMSController.GetProductAsync(prow.MobileNo, Row.QRURL);
        }

        if (crow.DocterMobil1 != null && crow.DocterMobil1.Length > 5)
        {
            SMSController.GetProductAsync(crow.DocterMobil1, message);
            SMSController.GetProductAsync(crow.DocterMobil1, Row.QRURL);
        }

        if (crow.DocterMobil2 != null && crow.DocterMobil2.Length > 5)
        {
            SMSController.GetProductAsync(crow.DocterMobil2, message);
            SMSController.GetProductAsync(crow.DocterMobil2, Row.QRURL);
        }
    }
}
