/*
 * Checks the IPD master services over HTTP with the admin client. Nursing stations and room
 * categories each go through MasterJobs.Run with one or two extra fields, and the test reads those
 * fields back from the returned row. Rooms first need a real category and station, created here
 * through their Create endpoints, so that the joined names can be compared.
 */
using System.Text.Json.Nodes;

namespace TellaNex.Tests;

[Collection("app")]
public class IpdmasterTests(AppFixture app)
{
    private HttpClient Admin => app.Admin;

    [Fact]
    public async Task NursingStationJobs()
    {
        var row = await MasterJobs.Run(Admin, "Ipdmaster/MasterHostNursingStation", "NursingStationCode",
            "NursingStationName", "Ipdmaster.NursingStation", new JsonObject { ["NursingSt"] = 4 });
        // The extra field sent in the JsonObject must come back unchanged on the returned row,
        // here NursingSt 4.
        Assert.Equal(4, (int)row["NursingSt"]);
    }

    [Fact]
    public async Task RoomCategoryJobs()
    {
        var row = await MasterJobs.Run(Admin, "Ipdmaster/MasterHostRoomCategory", "RoomCategoryCode",
            "RoomCategoryName", "Ipdmaster.RoomCategory", new JsonObject { ["NoOfRooms"] = 10, ["RoomCharges"] = 750 });
        Assert.Equal(750m, (decimal)row["RoomCharges"]);
    }

    [Fact]
    public async Task RoomJobsJoinCategoryAndStationAndLeaveIpdFieldsAlone()
    {
        var category = AppFixture.Unique("C");
        var station = AppFixture.Unique("S");
        // The category and station are made directly so that their ids can be put on the room and
        // their unique names checked against the joined columns.
        var categoryId = (long)(await Admin.Ok("Services/Ipdmaster/MasterHostRoomCategory/Create",
            new { Entity = new { RoomCategoryName = category, NoOfRooms = 2 } }))["EntityId"];
        var stationId = (long)(await Admin.Ok("Services/Ipdmaster/MasterHostNursingStation/Create",
            new { Entity = new { NursingStationName = station, NursingSt = 1 } }))["EntityId"];

        // IpdNo and RegNo are sent with the room, but the asserts below require the returned row
        // to hold both as null.
        var row = await MasterJobs.Run(Admin, "Ipdmaster/MasterHostRoom", "RoomCode", "RoomNo", "IPD.MasterHostRoom",
            new JsonObject
            {
                ["RoomCategoryCode"] = categoryId, ["NursingStationCode"] = stationId, ["RoomCharges"] = 500,
                ["IpdNo"] = "IPD1", ["RegNo"] = 7, ["Type"] = "G"
            });
        // Joined columns are named as the foreign key followed by the other table's field, for
        // example RoomCategoryCode plus RoomCategoryName.
        Assert.Equal(category, (string)row["RoomCategoryCodeRoomCategoryName"]);
        Assert.Equal(2, (int)row["RoomCategoryCodeNoOfRooms"]);
        Assert.Equal(station, (string)row["NursingStationCodeNursingStationName"]);
        Assert.Null(row["IpdNo"]);
        Assert.Null(row["RegNo"]);
    }
}
