/*
 * Saves registration detail rows through Serenity's stock save handler, adding one step: before an
 * insert it assigns SrNo as the next serial number within the row's LabId.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationDetailRow;
using System;
using System.Data;

namespace TellaNex.LABENTRY;

public interface ITransHostLabRegistrationDetailSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse>
{
}

public class TransHostLabRegistrationDetailSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, ITransHostLabRegistrationDetailSaveHandler
{
    protected override void BeforeSave()
    {
        base.BeforeSave();

        string val = "";

        // Only new rows get a number; an update keeps the stored SrNo.
        if (IsCreate)
        {
            // MAX over no matching rows still returns one row holding NULL, whose ToString() is
            // empty, so val stays empty.
            var code = new SqlQuery().From("dbo.Trans_Host_LabRegistrationDetail").Select("Max(SrNo) As tCode").Where(new Criteria("LabId") == new ValueCriteria(Row.LabId));
            using (IDataReader reader = SqlHelper.ExecuteReader(Connection, code))
            {
                while (reader.Read())
                {
                    val = reader[0].ToString();
                }
            }

            // With no earlier line for this LabId the number is 1; with stored numbers 1, 2 and 3,
            // MAX is 3 and the new line gets 4.
            if (val == "")
            {
                val = "1";
            }
            else
            {
                val = (Convert.ToInt32(val) + 1).ToString();
            }

            Row.SrNo = Convert.ToInt32(val);
        }
    }

    protected override void AfterSave()
    {
        base.AfterSave();
    }

    public TransHostLabRegistrationDetailSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
