/*
 * Gives each newly created doctor row a DoctorCode before Serenity saves it. The code is a
 * five-character prefix ("01", the upper-cased hospital code and the first letter of the doctor
 * name) followed by a five-digit running number. That number is one more than the highest suffix
 * already stored under the same prefix, found with a single MAX query on the handler's connection.
 * Updates keep the existing code.
 */
using TellaNex.LAB;
using Serenity.Services;
using System;
using MyRow = TellaNex.LAB.MasterDoctorRow;

namespace TellaNex.LAB
{
    public interface IMasterDoctorSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> {}

    public class MasterDoctorSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IMasterDoctorSaveHandler
    {
        protected override void BeforeSave()
        {

            base.BeforeSave();

            string tRetValue = "";
            string HospitalCode = "HO";

            if (IsCreate)
            {
                //First Time
                var query = new Serenity.Data.SqlQuery().From("dbo.MasterDoctor").Select("Max(Cast(SubString(DoctorCode,6,Len(DoctorCode)-5) As Numeric)) As tCode").Where(new Serenity.Data.Criteria("Left(DoctorCode,5)") == ("01" + HospitalCode.ToUpper() + Row.DoctorName.Substring(0, 1)).ToUpper());
                using (System.Data.IDataReader reader = Serenity.Data.SqlHelper.ExecuteReader(Connection, query))
                {
                    // An aggregate MAX query returns exactly one row, so this loop reads one
                    // value.
                    while (reader.Read())
                    {
                        tRetValue = reader[0].ToString();
                    }
                }

                // MAX over no matching rows yields NULL, whose DBNull text is empty, so the first
                // doctor under a prefix gets number 1.
                if (tRetValue == "")
                {
                    tRetValue = "1";
                }
                else
                {
                    tRetValue = (System.Convert.ToInt32(tRetValue) + 1).ToString();
                }

                // Example: if the highest stored code is "01HOS00007", MAX gives 7, then 8, and
                // the new code is "01HOS00008". DoctorName must have at least one character.
                Row.DoctorCode = "01" + HospitalCode.ToUpper() + Row.DoctorName.Substring(0, 1).ToUpper().ToString() + System.Convert.ToInt32(tRetValue).ToString().PadLeft(5, '0');
            }
        }

        public MasterDoctorSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
