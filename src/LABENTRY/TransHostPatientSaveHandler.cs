/*
 * Assigns the next UHID to a new patient before the insert by reading the current maximum under
 * lock. Updates skip this and keep the stored UHID.
 */
using Serenity.Data;
using System;
using System.Data;
using System.Linq;

namespace TellaNex.LABENTRY;

public interface ITransHostPatientSaveHandler : ISaveHandler<TransHostPatientRow, SaveRequest<TransHostPatientRow>, SaveResponse> {}

public class TransHostPatientSaveHandler : SaveRequestHandler<TransHostPatientRow, SaveRequest<TransHostPatientRow>, SaveResponse>, ITransHostPatientSaveHandler
{
    protected override void BeforeSave()
    {
        base.BeforeSave();

        string vCode = "";

        if (IsCreate)
        {
            // UPDLOCK with HOLDLOCK keeps the lock until the enclosing transaction ends, so a
            // second concurrent create waits rather than reading the same maximum.
            var query = new SqlQuery()
                .From("dbo.TransHostPatient WITH (UPDLOCK, HOLDLOCK)")
                .Select("Max(UHID) As tCode");

            using (var reader = SqlHelper.ExecuteReader(Connection, query))
            {

                while (reader.Read())
                {
                    vCode = reader[0].ToString();
                }
            }
            // MAX over an empty table returns NULL, which reads back as empty text, so the first
            // patient gets 1. Otherwise a maximum of 41 gives 42.
            if (vCode == "")
            {
                vCode = "1";
            }
            else
            {
                vCode = Convert.ToString(Convert.ToInt64(vCode) + 1);
            }

            Row.Uhid = Convert.ToInt64(vCode);
        }
    }

    public TransHostPatientSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
