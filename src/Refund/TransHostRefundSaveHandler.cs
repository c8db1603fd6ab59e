using Serenity.Data;
using Serenity.Services;
using TellaNex.LABENTRY;
using MyRow = TellaNex.Refund.TransHostRefundRow;
using System;
using System.Data;

namespace TellaNex.Refund;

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
        string text1 = "";
        string text2 = "";
        string p = "";
        if (IsCreate)
        {
            SqlQuery sqlQuery = new SqlQuery().From("dbo.SystemVoucherType").Select("VTypeCode As tCode").Where("VType='REFUN'");
            using (IDataReader dataReader = Connection.ExecuteReader(sqlQuery))
                while (dataReader.Read())
                    text2 = dataReader[0].ToString();
            SqlQuery prefixQuery = new SqlQuery().From("dbo.SystemVoucherPrefix WITH (UPDLOCK, HOLDLOCK)").Select("VoucherSeries As vsCode").Select("StartSrlNo As tCode").Where(new Criteria("VTypeCode") == text2);
            using (IDataReader dataReader = Connection.ExecuteReader(prefixQuery))
                while (dataReader.Read())
                {
                    text1 = dataReader[1].ToString();
                    p = dataReader[0].ToString();
                }

            text1 = ((!(text1 == "")) ? (Convert.ToInt32(text1) + 1).ToString() : "1");
            Row.VNo = Convert.ToInt32(text1);
            Row.VType = p;
        }
    }

    protected override void AfterSave()
    {
        string qrvalue = "";
        string mobunburl = "";
        string refundQR = "";
        string KYY = "REPLACE_WITH_32_CHARACTER_KEY_00";
        base.AfterSave();

        if (IsCreate)
        {
            var updatequery = "UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@StartSrlNo WHERE [VoucherSeries]=@VoucherSeries";
            Connection.Execute(updatequery, new { StartSrlNo = Row.VNo.ToString(), VoucherSeries = Row.VType });
        }
        if (IsCreate)
        {
            if (Row.IsActive == 1)
            {
                SqlQuery sqlQuery = new SqlQuery().From("dbo.Companies").Select("BaseURL").Where("IsActive=1");
                using (IDataReader dataReader = Connection.ExecuteReader(sqlQuery))
                    while (dataReader.Read())
                        qrvalue = dataReader[0].ToString();

                refundQR = StringCipher.EncryptString(KYY, Row.VNo + "|" + Row.Id);
                mobunburl = qrvalue + "/Refund/Refund/Refund?url=" + refundQR;
                var updatepatientNoquery = "UPDATE [dbo].[Trans_Host_Refund] SET [QRURL]=@QRURL WHERE [Id]=@Id";
                Connection.Execute(updatepatientNoquery, new { QRURL = mobunburl, Id = Row.Id.ToString() });
                Row.QRURL = mobunburl;
            }
        }
        else if (IsUpdate)
            if (Row.IsActive == 1)
            {
                SqlQuery sqlQuery = new SqlQuery().From("dbo.Companies").Select("BaseURL").Where("IsActive=1");
                if (Row.QRURL == null)
                {
                    using (IDataReader dataReader = Connection.ExecuteReader(sqlQuery))
                        while (dataReader.Read())
                            qrvalue = dataReader[0].ToString();

                    refundQR = StringCipher.EncryptString(KYY, Row.VNo + "|" + Row.Id);
                    mobunburl = qrvalue + "/Refund/Refund/Refund?url=" + refundQR;
                    var updatepatientNoquery = "UPDATE [dbo].[Trans_Host_Refund] SET [QRURL]=@QRURL WHERE [Id]=@Id";
                    Connection.Execute(updatepatientNoquery, new { QRURL = mobunburl, Id = Row.Id.ToString() });
                    Row.QRURL = mobunburl;
                }
            }


        var fielddata = TransHostPatientRow.Fields;
        TransHostPatientRow prow = this.Connection.TryFirst<TransHostPatientRow>(fielddata.Id == Row.RegNo.Value)
            ?? new TransHostPatientRow();
        var companyfielddata = Administration.Entities.CompaniesRow.Fields;
        Administration.Entities.CompaniesRow crow = this.Connection.TryFirst<Administration.Entities.CompaniesRow>(companyfielddata.Id > 0)
            ?? new Administration.Entities.CompaniesRow();

        string text1 = "";
        if (IsCreate)
        {
            text1 = "New refund No ** " + Row.VNo + " ** Pasent Name:- ** " + prow.PatientName + " ** Payment Amount :- ** " + Row.Amount.ToString();
        } else if (IsUpdate)
        {
            text1 = "Update refund No ** " + Row.VNo + " ** Pasent Name:- ** " + prow.PatientName + " ** Payment Amount :- ** " + Row.Amount.ToString();
        }
        if (prow.MobileNo != null && prow.MobileNo.Length > 5)
        {
            SMSController.GetProductAsync(prow.MobileNo, text1);
            SMSController.GetProductAsync(prow.MobileNo, Row.QRURL);
        }

        if (crow.DocterMobil1 != null && crow.DocterMobil1.Length > 5)
        {
            SMSController.GetProductAsync(crow.DocterMobil1, text1);
            SMSController.GetProductAsync(crow.DocterMobil1, Row.QRURL);
        }

        if (crow.DocterMobil2 != null && crow.DocterMobil2.Length > 5)
        {
            SMSController.GetProductAsync(crow.DocterMobil2, text1);
            SMSController.GetProductAsync(crow.DocterMobil2, Row.QRURL);
        }
    }
}
