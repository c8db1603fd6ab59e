using TellaNex.Administration.Entities;

namespace TellaNex.Abdm
{
    /// <summary>
    /// Reads back, for ABDMController's OTP verification, the transaction id (TRID) that the OTP
    /// request stored. ABDMController.setTranID writes it into the company settings
    /// ([dbo].[Companies].[TRID]), one for the whole hospital, so the row answered is the first
    /// company (Id > 0), as ABDMController.GetData reads it; the patient id does not choose it.
    /// </summary>
    public class LANInterface
    {
        private readonly ISqlConnections sqlConnections;

        public LANInterface(ISqlConnections sqlConnections)
        {
            this.sqlConnections = sqlConnections;
        }

        public CompaniesRow getrour(string Pid)
        {
            using var connection = sqlConnections.NewFor<CompaniesRow>();
            return connection.TryFirst<CompaniesRow>(CompaniesRow.Fields.Id > 0) ?? new CompaniesRow();
        }
    }
}
