/*
 * Serves list, retrieve and save for doctor specialisations through Serenity's base handlers, and
 * only saving adds logic. On create, before the base insert, it builds SpecialisationCode from the
 * prefix 01HO plus the uppercased first letter of the name. A five-digit sequence follows, one
 * above the highest already stored under that prefix.
 */
namespace TellaNex.LAB;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using MyRow = DrSpecialisationRow;

public interface IDrSpecialisationListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> {}

public class DrSpecialisationListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>(context), IDrSpecialisationListHandler
{
}

public interface IDrSpecialisationRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> {}

public class DrSpecialisationRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), IDrSpecialisationRetrieveHandler
{
}

public interface IDrSpecialisationSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> {}

public class DrSpecialisationSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>(context), IDrSpecialisationSaveHandler
{
    protected override void BeforeSave()
    {
        base.BeforeSave();

        string vaccode = "";
        string dc = "HO";

        // Runs only on insert, so updates keep the stored code. SpecialisationName must be
        // non-empty, or Substring(0, 1) throws before the query runs.
        if (IsCreate)
        {
            var cmd = new SqlQuery();

            // The prefix is five characters long, so the number starts at position 6. For example,
            // the name "cardiology" gives the prefix 01HOC, and an existing 01HOC00007 yields a
            // MAX of 7.
            cmd.From("dbo.DrSpecialisation").Select("Max(Cast(SubString(SpecialisationCode,6,Len(SpecialisationCode)-5) As Numeric)) As tCode")
                .Where("Left(SpecialisationCode,5)=@prefix");
            cmd.AddParam("@prefix", ("01" + dc.ToUpper() + Row.SpecialisationName.Substring(0, 1)).ToUpper());

            using (var reader = SqlHelper.ExecuteReader(Connection, cmd.ToString(), cmd.Params))
            {
                while (reader.Read())
                    vaccode = reader[0].ToString();
            }

            // With no matching rows MAX returns NULL, whose text is empty, so numbering starts at
            // 1. Otherwise 7 becomes 8, giving 01HOC00008.
            if (vaccode == "")
                vaccode = "1";
            else
                vaccode = (Convert.ToInt32(vaccode) + 1).ToString();

            Row.SpecialisationCode = "01" + dc.ToUpper() + Row.SpecialisationName.Substring(0, 1).ToUpper() + Convert.ToInt32(vaccode).ToString().PadLeft(5, '0');
        }
    }
}
