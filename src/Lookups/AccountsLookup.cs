/*
 * Defines Serenity lookup scripts that feed dropdowns with active rows from the accounts, room,
 * IPD, lab and OPD tables. Every class names an id field and a text field in its constructor,
 * narrows the query in PrepareQuery, adds no ordering in ApplyOrder, and copies the fetched rows
 * into a new list in GetItems. Most of the lookups use a NOT IN subquery to drop records that
 * another table already references, so a record leaves the list once it has been billed,
 * room-changed, given a result or refunded.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Web;
using TellaNex.Accounts.Entities;
using TellaNex.Ipdmaster;
using TellaNex.IPD;
using TellaNex.LABENTRY;
using TellaNex.TestResult;
using TellaNex.Refund;
using TellaNex.OPD;
using System.Collections.Generic;
using System.Linq;

namespace TellaNex.Lookups
{
    /// <summary>
    /// Lists active accounts, keyed by Id and shown by the combined head code and name.
    /// </summary>
    [LookupScript(Permission = "*")]
    public class AccountsLookup : RowLookupScript<AccountsRow>
    {
        public AccountsLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = AccountsRow.Fields.Id.PropertyName;
            TextField = AccountsRow.Fields.HeadCodeName.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {
            var x = AccountsRow.Fields;
            // Distinct collapses rows whose selected columns are identical, and only accounts with
            // IsActive == 1 are kept.
            query.Distinct(true).Select(x.Id).Select(x.HeadName).Select(x.ParentHead).Select(x.PHeadName).Select(x.HeadCodeName).Where(x.IsActive == 1);
        }
        /// <summary>
        /// The empty override adds no ORDER BY, so items keep whatever order the database returns
        /// them in.
        /// </summary>
        protected override void ApplyOrder(SqlQuery query)
        {
        }
        /// <summary>
        /// Returns a new list with the same rows in the same order as the base result, so callers
        /// never receive the base list instance.
        /// </summary>
        protected override List<AccountsRow> GetItems()
        {
            List<AccountsRow> listAccount = base.GetItems() as List<AccountsRow>;

            List<AccountsRow> listAccountTemp = new List<AccountsRow>();

            foreach (var account in listAccount)
            {
                listAccountTemp.Add(account);
            }

            return listAccountTemp;
        }
    }

    /// <summary>
    /// Lists active rooms that count as free, keyed by room code and shown by room number.
    /// </summary>
    [LookupScript("Roomookup", Expiration = -1)]
    public class Roomookup : RowLookupScript<MasterHostRoomRow>
    {
        public Roomookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = MasterHostRoomRow.Fields.RoomCode.PropertyName;
            TextField = MasterHostRoomRow.Fields.RoomNo.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {
            var x = MasterHostRoomRow.Fields.As("OR1");
            // A room counts as free when its registration number or its IPD number is below 1 or
            // null. The parenthesised OR group is then ANDed with IsActive. For example, a room
            // with RegNo 5 and IpdNo 0 still qualifies, because IpdNo < 1.
            query.Distinct(true).From(x)
                .Select(x.RoomCode).Select(x.RoomNo).Select(x.RoomDesc).Select(x.RegNo).Select(x.IpdNo)
                .Where((x.RegNo < 1 | x.IpdNo < 1 | x.RegNo.IsNull() | x.IpdNo.IsNull()) & x.IsActive == 1);
        }
        protected override void ApplyOrder(SqlQuery query)
        {
        }
        protected override List<MasterHostRoomRow> GetItems()
        {
            List<MasterHostRoomRow> list = base.GetItems() as List<MasterHostRoomRow>;
            List<MasterHostRoomRow> listtemp = new List<MasterHostRoomRow>();
            foreach (var x in list)
            {
                listtemp.Add(x);
            }
            return listtemp;
        }
    }

    /// <summary>
    /// Lists active IPD registrations that are not discharged (Discharge == 0) and have no active
    /// billing charge entry.
    /// </summary>
    [LookupScript("IPDBillchargLookup", Expiration = -1)]
    public class IPDBillchargLookup : RowLookupScript<TransHostIpdRegistrationRow>
    {
        public IPDBillchargLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = TransHostIpdRegistrationRow.Fields.DocId.PropertyName;
            TextField = TransHostIpdRegistrationRow.Fields.UhidnoOptPat.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {

            var x = TransHostBillingChargeEntryRow.Fields.As("LR1");
            var o = TransHostIpdRegistrationRow.Fields.As("OR1");

            query.Distinct(true).From(o).Select(o.DocId).Select(o.VNo).Select(o.Uhidno).Select(o.UhidnoOptPat)
                .Where(o.Discharge == 0 & o.IsActive == 1);

            // Drops any registration whose DocId appears as IpdDocId on an active charge entry.
            // The IpdDocId > 0 test also keeps NULLs out of the NOT IN list, where a single NULL
            // would make the condition unknown for every row and empty the lookup.
            query.Where(o.DocId.NotIn(query.SubQuery().From(x).Select(x.IpdDocId).Where(x.IpdDocId > 0 & x.IsActive == 1)));
        }

        protected override void ApplyOrder(SqlQuery query)
        {
        }

        protected override List<TransHostIpdRegistrationRow> GetItems()
        {
            List<TransHostIpdRegistrationRow> listItems = base.GetItems() as List<TransHostIpdRegistrationRow>;
            List<TransHostIpdRegistrationRow> listDept = new List<TransHostIpdRegistrationRow>();
            foreach (var item in listItems)
            {
                listDept.Add(item);
            }
            return listDept;
        }
    }

    /// <summary>
    /// Has the same shape as IPDBillchargLookup, but excludes registrations that already have an
    /// active room change record.
    /// </summary>
    [LookupScript("IPDINLookup", Expiration = -1)]
    public class IPDINLookup : RowLookupScript<TransHostIpdRegistrationRow>
    {
        public IPDINLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = TransHostIpdRegistrationRow.Fields.DocId.PropertyName;
            TextField = TransHostIpdRegistrationRow.Fields.UhidnoOptPat.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {

            var x = TransHostRoomChangeRow.Fields.As("LR1");
            var o = TransHostIpdRegistrationRow.Fields.As("OR1");

            query.Distinct(true).From(o).Select(o.DocId).Select(o.VNo).Select(o.Uhidno).Select(o.UhidnoOptPat)
                .Where(o.Discharge == 0 & o.IsActive == 1);
        
            // For example, an open registration with DocId 12 drops out once an active room change
            // carries IpdDocId 12.
            query.Where(o.DocId.NotIn(query.SubQuery().From(x).Select(x.IpdDocId).Where(x.IpdDocId > 0 & x.IsActive == 1)));
        }

        protected override void ApplyOrder(SqlQuery query)
        {
        }

        protected override List<TransHostIpdRegistrationRow> GetItems()
        {
            List<TransHostIpdRegistrationRow> listItems = base.GetItems() as List<TransHostIpdRegistrationRow>;
            List<TransHostIpdRegistrationRow> listDept = new List<TransHostIpdRegistrationRow>();
            foreach (var item in listItems)
            {
                listDept.Add(item);
            }
            return listDept;
        }
    }

    /// <summary>
    /// Lists active lab registrations in sub-division 1 that do not yet have an active test result.
    /// </summary>
    [LookupScript("LabRegistrationLookup", Expiration = -1)]
    public class LabRegistrationLookup : RowLookupScript<TransHostLabRegistrationRow>
    {
        public LabRegistrationLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = TransHostLabRegistrationRow.Fields.Id.PropertyName;
            TextField = TransHostLabRegistrationRow.Fields.PatientName.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {

            var x = TestResultRow.Fields.As("LR1");
            var o = TransHostLabRegistrationRow.Fields.As("OR1");
            query.Distinct(true).From(o).Select(o.Id).Select(o.VNo).Select(o.Patientid).Select(o.PatientName).Select(o.TotalAmount)
                .Where(o.IsActive == 1).Where(o.SubDivisionCode == 1);
        
            // Matches the registration Id against the LabId of active test results. Requiring
            // LabId > 0 keeps zero and null ids out of the exclusion list.
            query.Where(o.Id.NotIn(query.SubQuery().From(x).Select(x.LabId).Where(x.LabId > 0 & x.IsActive == 1)));
        }

        protected override void ApplyOrder(SqlQuery query)
        {
        }

        protected override List<TransHostLabRegistrationRow> GetItems()
        {
            List<TransHostLabRegistrationRow> listItems = base.GetItems() as List<TransHostLabRegistrationRow>;
            List<TransHostLabRegistrationRow> listDept = new List<TransHostLabRegistrationRow>();
            foreach (var item in listItems)
            {
                listDept.Add(item);
            }
            return listDept;
        }
    }

    /// <summary>
    /// Lists active lab registrations with a positive total amount that are not yet refunded, where
    /// the refund check goes by patient rather than by registration.
    /// </summary>
    [LookupScript("TransHostLabRegistrationLookup", Expiration = -1)]
    public class TransHostLabRegistrationLookup : RowLookupScript<TransHostLabRegistrationRow>
    {
        public TransHostLabRegistrationLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = TransHostLabRegistrationRow.Fields.Id.PropertyName;
            TextField = TransHostLabRegistrationRow.Fields.PatientName.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {
            var x = TransHostRefundRow.Fields.As("LR1");
            var o = TransHostLabRegistrationRow.Fields.As("OR1");

            query.Distinct(true).From(o).Select(o.Id).Select(o.VNo)
                .Select(o.PatientName).Select(o.TotalAmount)
                .Where(o.TotalAmount > 0 & o.IsActive == 1);

            // Compares Patientid with the RegNo of active refunds that have a LabdDocid. As a
            // result, one lab refund for a patient hides every lab registration of that patient,
            // not only the refunded one.
            query.Where(o.Patientid.NotIn(query.SubQuery().From(x).Select(x.RegNo).Where(x.LabdDocid > 0 & x.IsActive == 1)));
        }

        protected override void ApplyOrder(SqlQuery query)
        {
        }

        protected override List<TransHostLabRegistrationRow> GetItems()
        {
            List<TransHostLabRegistrationRow> listItems = base.GetItems() as List<TransHostLabRegistrationRow>;
            List<TransHostLabRegistrationRow> listDept = new List<TransHostLabRegistrationRow>();
            foreach (var item in listItems)
            {
                listDept.Add(item);
            }
            return listDept;
        }
    }


    /// <summary>
    /// Lists active OPD charge headers with a positive final amount whose patient has no active
    /// refund tied to an OPD charge document.
    /// </summary>
    [LookupScript("OpdCHLookup", Expiration = -1)]
    public class OpdCHLookup : RowLookupScript<TransHostOpdChargesHeaderRow>
    {
        public OpdCHLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = TransHostOpdChargesHeaderRow.Fields.DocId.PropertyName;
            TextField = TransHostOpdChargesHeaderRow.Fields.UhidPatientName.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {
            var x = TransHostRefundRow.Fields.As("LR1");
            var o = TransHostOpdChargesHeaderRow.Fields.As("OR1");
            query.Distinct(true).From(o).Select(o.DocId).Select(o.VNo)
                .Select(o.Uhid).Select(o.UhidPatientName).Select(o.FinalAmount)
                .Where(o.FinalAmount > 0  & o.IsActive == 1);
        
            // Compares Uhid with the refund RegNo where OPDCHDocid > 0, so a single such refund
            // removes all of that patient's charge headers from the list.
            query.Where(o.Uhid.NotIn(query.SubQuery().From(x).Select(x.RegNo).Where(x.OPDCHDocid > 0 & x.IsActive == 1)));
        }

        protected override void ApplyOrder(SqlQuery query)
        {
        }

        protected override List<TransHostOpdChargesHeaderRow> GetItems()
        {
            List<TransHostOpdChargesHeaderRow> listItems = base.GetItems() as List<TransHostOpdChargesHeaderRow>;
            List<TransHostOpdChargesHeaderRow> listDept = new List<TransHostOpdChargesHeaderRow>();
            foreach (var item in listItems)
            {
                listDept.Add(item);
            }
            return listDept;
        }
    }


    /// <summary>
    /// Lists active OPD registrations with a positive final amount. It excludes them by patient, as
    /// OpdCHLookup does, but checks against refunds that carry an OpdDocid.
    /// </summary>
    [LookupScript("OpdRegLookup", Expiration = -1)]
    public class OpdRegLookup : RowLookupScript<TransHostOpdRegistrationRow>
    {
        public OpdRegLookup(ISqlConnections sqlConnections)
           : base(sqlConnections)
        {
            IdField = TransHostOpdRegistrationRow.Fields.DocId.PropertyName;
            TextField = TransHostOpdRegistrationRow.Fields.UhidnoOptPat.PropertyName;
        }
        protected override void PrepareQuery(SqlQuery query)
        {

            var x = TransHostRefundRow.Fields.As("LR1");
            var o = TransHostOpdRegistrationRow.Fields.As("OR1");

            query.Distinct(true).From(o).Select(o.DocId).Select(o.VNo)
                .Select(o.Uhidno).Select(o.UhidnoOptPat).Select(o.FinalAmount)
                .Where(o.FinalAmount > 0 & o.IsActive == 1);

            // For example, if an active refund has OpdDocid 40 and a RegNo equal to a patient's
            // Uhidno, each OPD registration of that patient is removed, whatever its own DocId.
            query.Where(o.Uhidno.NotIn(query.SubQuery().From(x).Select(x.RegNo).Where(x.OpdDocid > 0 & x.IsActive == 1)));
        }

        protected override void ApplyOrder(SqlQuery query)
        {
        }

        /// <summary>
        /// As in the other lookups, the copy leaves both the rows and their order unchanged.
        /// </summary>
        protected override List<TransHostOpdRegistrationRow> GetItems()
        {
            List<TransHostOpdRegistrationRow> listItems = base.GetItems() as List<TransHostOpdRegistrationRow>;
            List<TransHostOpdRegistrationRow> listDept = new List<TransHostOpdRegistrationRow>();
            foreach (var item in listItems)
            {
                listDept.Add(item);
            }
            return listDept;
        }
    }
}
