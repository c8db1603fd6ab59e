/*
 * On create, builds SubDivisionCode from "01", the upper-cased hospital code and the first letter
 * of the sub-division name. It appends a running number one above the highest suffix already
 * stored under that five-character prefix, padded to five digits. Existing rows keep their code on
 * update.
 */
using TellaNex.LAB;
using Serenity.Services;
using System;

namespace TellaNex.LAB
{
    public interface IMasterSubDivisionSaveHandler : ISaveHandler<MasterSubDivisionRow, SaveRequest<MasterSubDivisionRow>, SaveResponse> {}

    public class MasterSubDivisionSaveHandler : SaveRequestHandler<MasterSubDivisionRow>, IMasterSubDivisionSaveHandler
    {
        protected override void BeforeSave()
        {

            base.BeforeSave();

            string tRetValue = "";
            string HospitalCode = "HO";

            if (IsCreate)
            {
                //First Time
                var query = new Serenity.Data.SqlQuery().From("dbo.MasterSubDivision").Select("Max(Cast(SubString(SubDivisionCode,6,Len(SubDivisionCode)-5) As Numeric)) As tCode").Where(new Serenity.Data.Criteria("Left(SubDivisionCode,5)") == ("01" + HospitalCode.ToUpper() + Row.SubDivisionName.Substring(0, 1)).ToUpper());
                using (System.Data.IDataReader reader = Serenity.Data.SqlHelper.ExecuteReader(Connection, query))
                {
                    // MAX always returns a single row, so this reads one value.
                    while (reader.Read())
                    {
                        tRetValue = reader[0].ToString();
                    }
                }

                // No earlier code under this prefix makes MAX return NULL, which reads as empty
                // text and starts numbering at 1.
                if (tRetValue == "")
                {
                    tRetValue = "1";
                }
                else
                {
                    tRetValue = (System.Convert.ToInt32(tRetValue) + 1).ToString();
                }

                // Example: for name "Micro" with no earlier "01HOM" codes, the result is
                // "01HOM00001". The next one, after suffix 1, is "01HOM00002". SubDivisionName
                // must not be empty.
                Row.SubDivisionCode = "01" + HospitalCode.ToUpper() + Row.SubDivisionName.Substring(0, 1).ToUpper().ToString() + System.Convert.ToInt32(tRetValue).ToString().PadLeft(5, '0');
            }
        }

        public MasterSubDivisionSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
