using System.Text.Json.Nodes;
using Dapper;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Data;

namespace TellaNex.Tests;

/// <summary>
/// The path every service whose row is only marked deleted goes through, and direct SQL for the
/// rows that have no service of their own.
/// </summary>
public static class ServiceChecks
{
    /// <summary>
    /// Create, Update, Retrieve, List (quick search on <paramref name="field"/>), Delete (the record
    /// is marked IsActive -1 and drops out of List) and Undelete (it is back, IsActive 1). A
    /// LoggingRow (<paramref name="audited"/>) also records when it was inserted and updated.
    /// </summary>
    public static async Task<long> SoftDeleteLifecycle(HttpClient admin, string svc, string field,
        JsonObject entity = null, Action<JsonNode> check = null, bool audited = true)
    {
        var code = AppFixture.Unique("T");
        entity ??= new JsonObject();
        entity[field] = code;
        var id = (long)(await admin.Ok(svc + "Create", new { Entity = entity }))["EntityId"];
        await admin.Ok(svc + "Update", new { EntityId = id, Entity = new JsonObject { [field] = code + "u" } });

        var row = (await admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"];
        Assert.Equal(code + "u", (string)row[field]);
        Assert.Equal(1, (int)row["IsActive"]);
        if (audited)
        {
            Assert.NotNull(row["InsertDate"]);
            Assert.NotNull(row["UpdateDate"]);
        }
        check?.Invoke(row);

        var list = await admin.Ok(svc + "List", new { ContainsText = code });
        Assert.Equal(id, (long)Assert.Single(list["Entities"].AsArray())["Id"]);

        await admin.Ok(svc + "Delete", new { EntityId = id });
        Assert.Equal(0, (int)(await admin.Ok(svc + "List", new { ContainsText = code }))["TotalCount"]);
        Assert.Equal(-1, (int)(await admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"]["IsActive"]);

        await admin.Ok(svc + "Undelete", new { EntityId = id });
        Assert.Equal(1, (int)(await admin.Ok(svc + "List", new { ContainsText = code }))["TotalCount"]);
        Assert.Equal(1, (int)(await admin.Ok(svc + "Retrieve", new { EntityId = id }))["Entity"]["IsActive"]);
        return id;
    }

    /// <summary>Runs SQL on the program's own connection (bracketed names work as in the given SQL).</summary>
    public static T Sql<T>(this AppFixture app, string sql, object param = null)
    {
        using var connection = app.Factory.Services.GetRequiredService<ISqlConnections>().NewByKey("Default");
        return connection.ExecuteScalar<T>(sql, param);
    }
}
