/*
 * Saves TestResult headers and numbers new ones. On create, BeforeSave reads the voucher type code
 * for 'TERES' from SystemVoucherType, takes the next serial for that type from SystemVoucherPrefix
 * and writes it back inside the save's transaction. When an update sets IsActive to -1, AfterSave
 * marks the header's detail lines the same way. After each create or update it builds a text
 * message from the lab registration, patient, line items and status. It then sends that message to
 * up to two doctor numbers held on a company row, each only when its SMS flag is on.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System;
using MyRow = TellaNex.TestResult.TestResultRow;
using MySaveHandler = Serenity.Services.SaveRequestHandler<TellaNex.TestResult.TestResultRow>;

namespace TellaNex.TestResult
{
    public interface ITestResultSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> {}

    public class TestResultSaveHandler : SaveRequestHandler<TestResultRow, SaveRequest<TestResultRow>, SaveResponse>, ITestResultSaveHandler
    {
        protected override void BeforeSave()
        {
            base.BeforeSave();

            // These stay empty when no row matches, and the steps below rely on that.
            string VoucherNo = "";
            string VType = "";
            string Vseries = "";
            if (IsCreate)
            {

                // Takes the type code of the 'TERES' voucher type. If several rows match, the last
                // one read wins.
                var query = new SqlQuery()
                    .From("dbo.SystemVoucherType")

               .Select("VTypeCode As tCode")

               .Where("VType='TERES'");

                using (var reader = Serenity.Data.SqlHelper.ExecuteReader(Connection, query, logger: null))
                {
                    while (reader.Read())
                    {

                        VType = reader[0].ToString();



                    }
                }

                // Reads the series and the last used serial number for that type. With several
                // matching rows, the last one read is kept.
                var query1 = new SqlQuery()
               .From("dbo.SystemVoucherPrefix WITH (UPDLOCK, HOLDLOCK)")

               .Select("VoucherSeries As vsCode")
               .Select("StartSrlNo As tCode")


               .Where(new Criteria("VTypeCode") == VType);

                using (var reader = Serenity.Data.SqlHelper.ExecuteReader(Connection, query1, logger: null))
                {
                    while (reader.Read())
                    {

                        VoucherNo = reader[1].ToString();
                        Vseries = reader[0].ToString();


                    }
                }

                // Example: a StartSrlNo of 41 gives VoucherNo "42", and no prefix row gives "1". A
                // non-numeric value makes Convert.ToInt32 throw, which fails the save.
                if (VoucherNo == "")
                {
                    VoucherNo = "1";
                }
                else
                {

                    VoucherNo = (Convert.ToInt32(VoucherNo) + 1).ToString();

                }

                Row.VNo = Convert.ToInt32(VoucherNo).ToString();
                // VType receives the series read above, not the type code from SystemVoucherType.
                Row.VType = Vseries;

                // This writes back the number just used, so the next create gets one more. The
                // prefix row stays locked from the read above until the save commits.
                string Query = "UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@StartSrlNo WHERE [VoucherSeries]=@VoucherSeries";
                // Matching on the series now held in Row.VType keeps one counter per series. The
                // new VNo string is passed as StartSrlNo.
                SqlMapper.Execute(Connection, Query, new { StartSrlNo = Row.VNo, VoucherSeries = Row.VType }, null, null, null);


            }
        }
        protected override void AfterSave()
        {
            base.AfterSave();

            if (IsUpdate)
            {
                // Cascades a header set to -1 onto all of its lines. The update stamps the date
                // from the server clock and the user from the header's UpdateUserId.
                if (Row.IsActive == -1)
                {
                    string Query1 = "UPDATE [dbo].[TestResultDetail] SET [IsActive]=-1 , [UpdateDate]=GETDATE(),[UpdateUserId]=@UpdateUserId WHERE [Trid]=@Trid";
                    SqlMapper.Execute(Connection, Query1, new { UpdateUserId = Row.UpdateUserId, Trid = Row.Id }, null, null, null);
                }
            }

            // LabId must have a value here, because .Value throws on null. When no registration
            // matches, a new empty row is used in its place.
            var  fields = LABENTRY.TransHostLabRegistrationRow.Fields;
            var Laberow = Connection.TryFirst<LABENTRY.TransHostLabRegistrationRow>(fields.Id == Row.LabId.Value) 
                       ?? new LABENTRY.TransHostLabRegistrationRow();


            var  fields1 = LABENTRY.TransHostPatientRow.Fields;
            var Patientrow = Connection.TryFirst<LABENTRY.TransHostPatientRow>(fields1.Id == Laberow.Patientid.Value) 
                          ?? new LABENTRY.TransHostPatientRow();

            var  fields2 = Administration.Entities.CompaniesRow.Fields;
            // Picks a company row with a positive Id. Its doctor mobile numbers and SMS flags
            // decide who gets the message.
            var row = Connection.TryFirst<Administration.Entities.CompaniesRow>(fields2.Id > 0) 
                   ?? new Administration.Entities.CompaniesRow();

            var Message = "";

            if (IsCreate)
            {

                // The parts are joined without separators. A null Labestatuscode adds nothing,
                // because a nullable with no value prints as an empty string.
                Message ="New Labe Registation No" + Laberow.VNo + " Pasent Name:-" + Patientrow.PatientName + "Lab Sr no" + Row.VNo + "Lab Status:-" + Row.Labestatuscode.ToString();

                // Each line adds its test name, plus its sub-test and value only when those are
                // present.
                foreach (var Item in Row.LineItems)
                {
                    Message += "Test Name :" + Item.TestName;

                    if (Item.subTestName != null)
                    {
                        Message += " Sub Tast :-" + Item.subTestName;

                    }

                    if (Item.FromValue != null)
                    {

                        Message += " Value:-" + Item.FromValue.Value.ToString();
                    }
                }



            }
            else if (IsUpdate)
            {
                Message = "Update Labe Registation No" + Laberow.VNo + " Pasent Name:-" + Patientrow.PatientName + "Lab Sr no" + Row.VNo + "Lab Status:-" + Row.Labestatuscode.ToString();

                // On update, a null LineItems skips the loop, and only the header part of the
                // message is sent.
                if (Row.LineItems != null)
                foreach (var Item in Row.LineItems)
                {
                    Message += "Test Name :" + Item.TestName;

                    if (Item.subTestName != null)
                    {
                        Message += " Sub Tast :-" + Item.subTestName;

                    }

                    if (Item.FromValue != null)
                    {

                        Message += " Value:-" + Item.FromValue.Value.ToString();
                    }
                }



            }

            // Each number is used only if it is longer than 5 characters and its flag is true.
            // Both numbers can receive the same message.
            if (row.DocterMobil1 != null && row.DocterMobil1.Length > 5)
            {
                if (row.Docter1sms == true)
                {
                    SMSController.GetProductAsync(row.DocterMobil1, Message);
                }
            }

            if (row.DocterMobil2 != null && row.DocterMobil2.Length > 5)
            {
                if (row.Docter2sms == true)
                {
                    SMSController.GetProductAsync(row.DocterMobil2, Message);
                }
            }


        }

        public TestResultSaveHandler(IRequestContext context) : base(context)
        {
        }

    }
}
