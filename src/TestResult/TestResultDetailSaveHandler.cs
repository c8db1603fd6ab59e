/*
 * Saves TestResultDetailRow records. On create only, it gives the new row a serial number one
 * above the largest SrNo already stored for the same Trid.
 */
using System;
using System.Linq;


namespace TellaNex.TestResult
{
    public interface ITestResultDetailSaveHandler : ISaveHandler<TestResultDetailRow, SaveRequest<TestResultDetailRow>, SaveResponse> {}

    public class TestResultDetailSaveHandler : SaveRequestHandler<TestResultDetailRow>, ITestResultDetailSaveHandler
    {
        protected override void BeforeSave()
        {
            base.BeforeSave();

            string vBalce = "";

            // Updates keep their stored SrNo; only inserts get a new number.
            if (IsCreate)
            {
                // MAX returns one row, and its value is NULL when the Trid has no detail rows yet.
                // A NULL column reads as DBNull, whose ToString is an empty string.
                string txt = new SqlQuery().From("dbo.TestResultDetail").Select("Max(SrNo) As tCode").Where("Trid='" + Row.Trid.ToString()).ToString() + "'";

                using (var dr = SqlHelper.ExecuteReader(Connection, txt))
                    while (dr.Read())
                    {
                        vBalce = dr[0].ToString();  
                    }

                // An empty value means no earlier rows. For example, the first detail for a Trid
                // gets 1, and if MAX is 4 the new row gets 5.
                if (vBalce == "")
                {
                    vBalce = "1";
                }
                else
                {
                    vBalce = (Convert.ToInt32(vBalce) + 1).ToString();
                }
                Row.SrNo = Convert.ToInt32(vBalce);
            }
        }
        public TestResultDetailSaveHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
