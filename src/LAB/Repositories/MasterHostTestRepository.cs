/*
 * Provides create, update, delete, retrieve, list and undelete for MasterHostTestRow, each public
 * method building a fresh handler for the request context and handing it the unit of work or
 * connection. Create and Update share one save handler, whose BeforeSave generates TestCode on
 * create only; on update the code is left as sent. The delete, retrieve, list and undelete
 * handlers add nothing to their base classes.
 */
using Microsoft.Extensions.Logging;
using Serenity.Data;
using Serenity.Services;
using TellaNex.LAB.Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace TellaNex.LAB.Repositories;

public class MasterHostTestRepository : BaseRepository
{
    /// <summary>
    /// Shorthand for the row's shared field set.
    /// </summary>
    private static MasterHostTestRow.RowFields Fld { get { return MasterHostTestRow.Fields; } }

    public MasterHostTestRepository(IRequestContext context) : base(context) { }

    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MasterHostTestRow> request)
    {
        return new MySaveHandler(Context).Process(uow, request, SaveRequestType.Create);
    }

    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MasterHostTestRow> request)
    {
        return new MySaveHandler(Context).Process(uow, request, SaveRequestType.Update);
    }

    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new MyDeleteHandler(Context).Process(uow, request);
    }

    public RetrieveResponse<MasterHostTestRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new MyRetrieveHandler(Context).Process(connection, request);
    }

    public ListResponse<MasterHostTestRow> List(IDbConnection connection, ListRequest request)
    {
        return new MyListHandler(Context).Process(connection, request);
    }

    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new MyUndeleteHandler(Context).Process(uow, request);
    }

    private class MySaveHandler : SaveRequestHandlerWithRowVersion<MasterHostTestRow>
    {
        public MySaveHandler(IRequestContext context) : base(context) { }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            string xNewCode = "";

            // The company part is fixed to HO, so every generated code starts with 01HO.
            var gCompCode = "HO";

            if (IsCreate)
            {
                // Finds the highest number used under the same five-character prefix, 01 plus HO
                // plus the first letter of TestName, by casting the digits from position 6 onward.
                // For a test named Blood the prefix is 01HOB, and an existing 01HOB00007 yields 7.
                // TestName must be non-empty, because its first character is taken.
                SqlQuery xSQL = new SqlQuery().From("dbo.MasterHostTest").Select("Max(Cast(SubString(TestCode,6,Len(TestCode)-5) As Numeric)) As tCode")
                    .Where(new Criteria("Left(TestCode,5)") == ("01" + gCompCode.ToUpper() + Row.TestName.Substring(0, 1)).ToUpper());
               
                using (IDataReader xRdr = SqlHelper.ExecuteReader(Connection, xSQL))
                {
                    // MAX returns a single row, whose value is NULL when no code matches the
                    // prefix; that reads as DBNull, whose text is empty.
                    while (xRdr.Read())
                    {
                        xNewCode = xRdr[0].ToString();
                    }
                }
                // Empty text means there is no earlier code with this prefix, so numbering starts
                // at 1; otherwise the maximum is raised by one, so 7 becomes 8.
                if (xNewCode == "")
                {
                    xNewCode = "1";
                }
                else
                {
                    xNewCode = (Convert.ToInt32(xNewCode) + 1).ToString();
                }

                // Joins the prefix with the number padded to five digits, so 8 gives 01HOB00008;
                // PadLeft never truncates, so numbers above 99999 make the code longer.
                Row.TestCode = "01" + gCompCode.ToUpper() + Row.TestName.Substring(0, 1).ToUpper().ToString() 
                    + Convert.ToInt32(xNewCode).ToString().PadLeft(5, '0');
            }
        }

    }

    /// <summary>
    /// This handler and the three below add nothing to Serenity's base handlers for this row.
    /// </summary>
    private class MyDeleteHandler : DeleteRequestHandler<MasterHostTestRow>
    {
        public MyDeleteHandler(IRequestContext context) : base(context) { }
    }

    private class MyRetrieveHandler : RetrieveRequestHandler<MasterHostTestRow>
    {
        public MyRetrieveHandler(IRequestContext context) : base(context) { }
    }

    private class MyListHandler : ListRequestHandler<MasterHostTestRow>
    {
        public MyListHandler(IRequestContext context) : base(context) { }
    }

    private class MyUndeleteHandler : UndeleteRequestHandler<MasterHostTestRow>
    {
        public MyUndeleteHandler(IRequestContext context) : base(context) { }
    }
}
