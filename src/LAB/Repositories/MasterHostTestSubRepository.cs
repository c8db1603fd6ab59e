/*
 * Provides create, update, delete, retrieve, list and undelete for MasterHostTestSubRow, each by
 * building a fresh Serenity handler for the current request context. The save handler numbers
 * detail rows within their parent test: on create it sets SrNo to one more than the highest SrNo
 * stored for the same TestCode, starting at 1, and on update it keeps the SrNo that was sent. The
 * other four handlers are used as inherited.
 */
using Microsoft.Extensions.Logging;
using Serenity.Data;
using Serenity.Services;
using TellaNex.LAB.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace TellaNex.LAB.Repositories;

public class MasterHostTestSubRepository : BaseRepository
{
    private static MasterHostTestSubRow.RowFields Fld { get { return MasterHostTestSubRow.Fields; } }

    public MasterHostTestSubRepository(IRequestContext context) : base(context) { }

    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MasterHostTestSubRow> request)
    {
        return new MySaveHandler(Context).Process(uow, request, SaveRequestType.Create);
    }

    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MasterHostTestSubRow> request)
    {
        return new MySaveHandler(Context).Process(uow, request, SaveRequestType.Update);
    }

    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new MyDeleteHandler(Context).Process(uow, request);
    }

    public RetrieveResponse<MasterHostTestSubRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new MyRetrieveHandler(Context).Process(connection, request);
    }

    public ListResponse<MasterHostTestSubRow> List(IDbConnection connection, ListRequest request)
    {
        return new MyListHandler(Context).Process(connection, request);
    }

    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new MyUndeleteHandler(Context).Process(uow, request);
    }

    private class MySaveHandler : SaveRequestHandler<MasterHostTestSubRow>
    {
        public MySaveHandler(IRequestContext context) : base(context) { }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            string xNewCode = "";

            if (IsCreate)
            {

                // Reads the largest SrNo among rows that share this TestCode, so rows numbered 1
                // to 3 under a code return 3. The row must already carry its TestCode.
                SqlQuery xSQL = new SqlQuery().From("dbo.MasterHostTestSub").Select("Max(SrNo) As tCode")
                   .Where(new Criteria("TestCode") == Row.TestCode);


                using (IDataReader xRdr = SqlHelper.ExecuteReader(Connection, xSQL))
                {
                    // The aggregate gives one row, whose value is NULL when nothing matches; that
                    // reads as DBNull, whose text is empty.
                    while (xRdr.Read())
                    {
                        xNewCode = xRdr[0].ToString();
                    }
                    
                }
                // With no earlier row the sequence starts at 1; otherwise the maximum is raised by
                // one, so 3 becomes 4.
                if (xNewCode == "")
                {
                    xNewCode = "1";
                }
                else
                {
                    xNewCode = (Convert.ToInt32(xNewCode) + 1).ToString();
                }

                
                // On create this overwrites any SrNo sent by the client.
                Row.SrNo = Convert.ToInt32(xNewCode);


            }
        }

    }

    /// <summary>
    /// This handler and the three below use Serenity's base behaviour unchanged.
    /// </summary>
    private class MyDeleteHandler : DeleteRequestHandler<MasterHostTestSubRow>
    {
        public MyDeleteHandler(IRequestContext context) : base(context) { }
    }

    private class MyRetrieveHandler : RetrieveRequestHandler<MasterHostTestSubRow>
    {
        public MyRetrieveHandler(IRequestContext context) : base(context) { }
    }

    private class MyListHandler : ListRequestHandler<MasterHostTestSubRow>
    {
        public MyListHandler(IRequestContext context) : base(context) { }
    }

    private class MyUndeleteHandler : UndeleteRequestHandler<MasterHostTestSubRow>
    {
        public MyUndeleteHandler(IRequestContext context) : base(context) { }
    }

}
