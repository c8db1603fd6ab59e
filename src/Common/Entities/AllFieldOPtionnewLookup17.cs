/*
 * Publishes a lookup of AllFieldOPtionRow entries whose IsActive equals 17, keyed by FieldOPtion
 * and shown by FieldValue.
 */
#nullable enable

namespace TellaNex.Common.Entities;

[LookupScript("Common.AllFieldOPtionOPDOPTION17", Permission = "*")]
public class AllFieldOPtionnewLookup17 : RowLookupScript<AllFieldOPtionRow>
{
    public AllFieldOPtionnewLookup17(ISqlConnections sqlConnections) : base(sqlConnections)
    {
        IdField = "FieldOPtion";
        TextField = "FieldValue";
    }
    protected override void PrepareQuery(SqlQuery query)
    {
        var fld = AllFieldOPtionRow.Fields.As("T0");
        query.Select(fld.FieldOPtion, fld.FieldValue)
            .Where(fld.IsActive == 17);
    }
}
