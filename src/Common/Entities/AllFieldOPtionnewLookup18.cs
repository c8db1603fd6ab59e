/*
 * Publishes a lookup of AllFieldOPtionRow entries whose IsActive equals 18, keyed by FieldOPtion
 * and shown by FieldValue, under its own script key.
 */
#nullable enable

namespace TellaNex.Common.Entities;

[LookupScript("Common.AllFieldOPtionOPDOPTION18", Permission = "*")]
public sealed class AllFieldOPtionnewLookup18 : RowLookupScript<AllFieldOPtionRow>
{
    public AllFieldOPtionnewLookup18(ISqlConnections sqlConnections) : base(sqlConnections)
    {
        IdField = "FieldOPtion";
        TextField = "FieldValue";
    }
    protected override void PrepareQuery(SqlQuery query)
    {
        base.PrepareQuery(query);
        var fld = AllFieldOPtionRow.Fields.As("T0");
        // The filter keeps only rows whose IsActive is exactly 18, so rows flagged 1 or 17 appear
        // in the other lookups instead.
        query.Select(fld.FieldOPtion, fld.FieldValue)
            .Where(fld.IsActive == 18);
    }
}
