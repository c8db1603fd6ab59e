/*
 * Numbers new OPD charges headers from a voucher series, stores a link carrying an encrypted bill
 * reference, and sends notification texts. On create, BeforeSave finds the voucher type code for
 * OPDCH, reads that type's series and last serial from SystemVoucherPrefix, and sets VNo and
 * VType. AfterSave then writes VNo back as the last serial. For active rows it builds QRURL from
 * the active company's BaseURL, always on create and on update only when QRURL is missing. Finally
 * it sends the create or update summary and the QRURL to the patient and to up to two doctor
 * numbers.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;

namespace TellaNex.OPD;
public interface ITransHostOpdChargesHeaderSaveHandler : ISaveHandler<TransHostOpdChargesHeaderRow, SaveRequest<TransHostOpdChargesHeaderRow>, SaveResponse> { }

public class TransHostOpdChargesHeaderSaveHandler(IRequestContext context) : SaveRequestHandler<TransHostOpdChargesHeaderRow,
    SaveRequest<TransHostOpdChargesHeaderRow>, SaveResponse>(context), ITransHostOpdChargesHeaderSaveHandler
{
    protected override void BeforeSave()
    {
        base.BeforeSave();
        string vs = "";
        string str = "";
        string mxstr = "";
        if (IsCreate)
        {
            SqlQuery mxquery = new SqlQuery();
            mxquery.From("dbo.SystemVoucherType");
            mxquery.Select("VTypeCode As tCode");
            // If several rows match, the loop keeps the last code read.
            mxquery.Where("VType='" + "OPDCH'");
            using (var dropReader = SqlHelper.ExecuteReader(this.Connection, mxquery))
            {
                while (dropReader.Read())
                {
                    str = dropReader[0].ToString();
                }
            }
            SqlQuery mxqury;

            // Column 0 is the series and column 1 the last serial; the reader loop below reads
            // them by position, and the last matching row wins.
            mxqury = new SqlQuery().From("dbo.SystemVoucherPrefix WITH (UPDLOCK, HOLDLOCK)").Select("VoucherSeries As vsCode")
                  .Select("StartSrlNo As tCode")
                 .Where(new Criteria("VTypeCode") == str);

            using (var dropReader = SqlHelper.ExecuteReader(this.Connection, mxqury))
            {
                while (dropReader.Read())
                {
                    vs = dropReader[1].ToString();
                    mxstr = dropReader[0].ToString();
                }
            };
            // Worked example: a stored serial of 41 gives VNo "42", while a missing or empty
            // serial starts the series at 1. Convert.ToInt32 throws if the stored serial is not
            // numeric.
            if (vs == "")
            {
                vs = "1";
            }
            else
            {
                vs = (Convert.ToInt32(vs) + 1).ToString();
            }
            Row.VNo = (Convert.ToInt32(vs)).ToString();
            // VType receives the series, not the type code; AfterSave uses it to find the prefix
            // row whose serial it updates.
            Row.VType = mxstr;
        }
    }

    protected override void AfterSave()
    {
        string UpQuery;
        string BaseURL = "";
        string url = "";
        string logo = "";
        string EncryKey = StringCipher.BillLinkKey;
        base.AfterSave();
        if (IsCreate)
        {
            // Stores the number just used as the last issued serial; the prefix row stays locked
            // from the read in BeforeSave until the save commits.
            UpQuery = "UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@StartSrlNo WHERE [VoucherSeries]=@VoucherSeries";
            this.Connection.Execute(UpQuery, new { StartSrlNo = Row.VNo, VoucherSeries = Row.VType });
        }
        // A link is built only for rows with IsActive equal to 1.
        if (IsCreate)
        {
            if (Row.IsActive == 1)
            {

                SqlQuery mxquery = new SqlQuery();
                mxquery.From("dbo.Companies");
                mxquery.Select("BaseURL");
                mxquery.Where("IsActive=1");
                using (var dropReader = SqlHelper.ExecuteReader(this.Connection, mxquery))
                {
                    while (dropReader.Read())
                    {
                        BaseURL = dropReader[0].ToString();
                    }
                }
                // The encrypted text is VNo and DocId joined by "|", for example "42|1057", using
                // StringCipher.BillLinkKey.
                logo = StringCipher.EncryptString(EncryKey, Row.VNo + "|" + Row.DocId.ToString());

                url = BaseURL.ToString() + "/OpdCharges/OpdCharges/OpdCharges?url=" + logo;
                UpQuery = "UPDATE [dbo].[Trans_Host_OPDCharges_Header] SET [QRURL]=@QRURL WHERE [DocId]=@DocId";
                // The column is written directly and Row.QRURL is set as well, so the texts sent
                // below can include the link.
                this.Connection.Execute(UpQuery, new { QRURL = url, DocId = Row.DocId.ToString() });
                Row.QRURL = url;
            }
        }
        else if (IsUpdate)
        {
            if (Row.IsActive == 1)
            {
                SqlQuery mxquery = new SqlQuery();
                mxquery.From("dbo.Companies");
                mxquery.Select("BaseURL");
                mxquery.Where("IsActive=1");

                // An existing link is kept on update; only a null QRURL is rebuilt.
                if (Row.QRURL == null)
                {
                    using (var dropReader = SqlHelper.ExecuteReader(this.Connection, mxquery))
                    {
                        while (dropReader.Read())
                        {
                            BaseURL = dropReader[0].ToString();
                        }
                    }
                    logo = StringCipher.EncryptString(EncryKey, Row.VNo + "|" + Row.DocId.ToString());

                    url = BaseURL.ToString() + "/OpdCharges/OpdCharges/OpdCharges?url=" + logo;
                    UpQuery = "UPDATE [dbo].[Trans_Host_OPDCharges_Header] SET [QRURL]=@QRURL WHERE [DocId]=@DocId";
                    this.Connection.Execute(UpQuery, new { QRURL = url, DocId = Row.DocId.ToString() });
                    Row.QRURL = url;
                }
            }

        }

        var pat = LABENTRY.TransHostPatientRow.Fields;
        // A missing patient or company yields an empty row, so its mobile checks below simply
        // fail.
        var Patient = Connection.TryFirst<LABENTRY.TransHostPatientRow>(pat.Id == Row.Uhid.Value)
       ?? new LABENTRY.TransHostPatientRow();

        var comp = Administration.Entities.CompaniesRow.Fields;
        var doc = Connection.TryFirst<Administration.Entities.CompaniesRow>(comp.Id > 0)
        ?? new Administration.Entities.CompaniesRow();

        string message = "";
        if (IsCreate)
        {
            message = "New OPD Bill No ** " + Row.VNo + " ** Pasent Name:- ** " + Patient.PatientName + " ** Payment Amount :- ** " + Row.FinalAmount.ToString() + " ** Discount Amount :-" + Row.DiscountAmount.ToString();
        }
        else if (IsUpdate)
        {
            message = "Update OPD Bill No ** " + Row.VNo + " ** Pasent Name:- ** " + Patient.PatientName + " ** Payment Amount :- ** " + Row.FinalAmount.ToString() + " ** Discount Amount :-" + Row.DiscountAmount.ToString();
        }

        // Each recipient gets two texts: the summary, then the QRURL, which stays null if no link
        // was built or stored.
        if (Patient.MobileNo != null && Patient.MobileNo.Length > 5)
        {
            SMSController.GetProductAsync(Patient.MobileNo, message);
            SMSController.GetProductAsync(Patient.MobileNo, Row.QRURL);
        }

        if (doc.DocterMobil1 != null && doc.DocterMobil1.Length > 5)
        {
            SMSController.GetProductAsync(doc.DocterMobil1, message);
            SMSController.GetProductAsync(doc.DocterMobil1, Row.QRURL);
        }

        if (doc.DocterMobil2 != null && doc.DocterMobil2.Length > 5)
        {
            SMSController.GetProductAsync(doc.DocterMobil2, message);
            SMSController.GetProductAsync(doc.DocterMobil2, Row.QRURL);
        }
    }
}
