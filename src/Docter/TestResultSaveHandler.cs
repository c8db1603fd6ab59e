/*
 * Numbers new test results from a locked voucher counter and, on update, carries a result's
 * deactivation down to its detail lines. On create, BeforeSave finds the voucher type for TERES
 * and reads and locks that type's prefix row. It then stores the next number on the row and writes
 * that number back, all within the save's transaction. AfterSave acts only on updates.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;
using System.Linq;

namespace TellaNex.Docter
{
    public class TestResultSaveHandler : SaveRequestHandler<TestResultRow>, ITestResultSaveHandler
    {
        protected override void BeforeSave() 
        {
            base.BeforeSave();

            string LVoucherType = "";
            string LvoucherStartno = "";
            string vSeriesCode = ""; 
            if (IsCreate)
            {
                // If several rows match, the loop keeps the last one read; if none match, the type
                // code stays empty.
                SqlQuery vCVtype = new SqlQuery().From("dbo.SystemVoucherType").Select("VTypeCode As tCode").Where("VType='TERES'");

                using (IDataReader tvv = SqlHelper.ExecuteReader(Connection, vCVtype))
                {
                    while (tvv.Read())
                    {
                        LVoucherType = tvv[0].ToString();
                    }
                }


                // With UPDLOCK and HOLDLOCK, two creates running at once queue on this read
                // instead of both getting the same StartSrlNo.
                SqlQuery q = new SqlQuery().From("dbo.SystemVoucherPrefix WITH (UPDLOCK, HOLDLOCK)").Select("VoucherSeries As vsCode").Select("StartSrlNo As tCode").Where(new Criteria("VTypeCode") == LVoucherType);

                using (IDataReader tvv = SqlHelper.ExecuteReader(Connection, q))
                {
                    while (tvv.Read())
                    {
                        LvoucherStartno = tvv[1].ToString();
                        vSeriesCode = tvv[0].ToString();
                    }
                }

                // No prefix row gives number 1 and an empty series; otherwise the stored number
                // goes up by one, so StartSrlNo 41 gives VNo 42. A non-numeric value makes
                // Convert.ToInt32 throw, and the save fails.
                if (LvoucherStartno == "")
                {
                    LvoucherStartno = "1";
                }
                else
                {
                    LvoucherStartno = (Convert.ToInt32(LvoucherStartno) + 1).ToString();
                }

                Row.VNo = Convert.ToInt32(LvoucherStartno).ToString();
                Row.VType = vSeriesCode; 

                // Writes the issued number back so the next result gets the one after it; the
                // prefix row stays locked from the read above until the save commits.
                string q1 = "UPDATE [dbo].[SystemVoucherPrefix] SET [StartSrlNo]=@StartSrlNo WHERE [VoucherSeries]=@VoucherSeries";
                SqlMapper.Execute(Connection, q1, new { StartSrlNo = Row.VNo, VoucherSeries = Row.VType });
            }
        }

        protected override void AfterSave()
        {
            base.AfterSave();

            if (IsUpdate)
            {
                // IsActive -1 marks the result inactive; every detail line with this Trid gets the
                // same flag, stamped with the server time and the updating user.
                if(Row.IsActive == -1)
                {
                    string updateTestResultDetail = "UPDATE [dbo].[TestResultDetail] SET [IsActive]=-1 , [UpdateDate]=GETDATE()," +
                        "[UpdateUserId]=@UpdateUserId" +
                        " WHERE [Trid]=@Trid";
                    SqlMapper.Execute(Connection, updateTestResultDetail, new { UpdateUserId = Row.UpdateUserId, Trid = Row.Id });
                }
            }
        }

        public TestResultSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
