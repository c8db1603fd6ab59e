/*
 * Serves save, delete, retrieve and list requests for test result detail rows through Serenity's
 * request handlers, each behind an interface of its own. Only saving adds behaviour: when a row is
 * created, it numbers the new detail within its parent test result before the base handler writes
 * it. The delete, retrieve and list handlers add nothing to their base classes.
 */
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;
using System.Data.Common;
using MyRow = TellaNex.Docter.TestResultDetailRow;

namespace TellaNex.Docter
{
    public interface ITestResultDetailSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface ITestResultDetailDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface ITestResultDetailRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface ITestResultDetailListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

    public class TestResultDetailSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, ITestResultDetailSaveHandler
    {
        public TestResultDetailSaveHandler(IRequestContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Runs before the row is written. On updates nothing here changes, so SrNo stays as the
        /// client sent it.
        /// </summary>
        protected override void BeforeSave()
        {
            base.BeforeSave();
            // Empty means no earlier number was found. When Max finds no rows for this Trid it
            // yields NULL, and DBNull.ToString() also gives an empty string.
            string tCode = "";
            if (IsCreate)
            {
                // Reads the highest SrNo among the details already stored under the same Trid, so
                // numbering restarts for each parent. For example, a parent with details 1, 2 and
                // 3 gets 4 next, and a parent with no details gets 1.
                var client = new Serenity.Data.SqlQuery().From("dbo.TestResultDetail").Select("Max(SrNo) As tCode").Where("Trid=@trid");
                client.AddParam("@trid", Row.Trid);
                using (var reader = SqlHelper.ExecuteReader(Connection, client))
                {
                    // The aggregate returns a single row, so this body runs once.
                    while (reader.Read())
                    {
                        tCode = reader[0].ToString();
                    }
                }
                // Convert.ToInt32 throws if the stored maximum is outside the Int32 range, even
                // though SrNo is an Int64.
                if (tCode == "") { tCode = "1"; } else { tCode = (Convert.ToInt32(tCode) + 1).ToString(); }
                Row.SrNo = Convert.ToInt32(tCode);
            }
        }
    }

    public class TestResultDetailDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, ITestResultDetailDeleteHandler
    {
        public TestResultDetailDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class TestResultDetailRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, ITestResultDetailRetrieveHandler
    {
        public TestResultDetailRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class TestResultDetailListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, ITestResultDetailListHandler
    {
        public TestResultDetailListHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
