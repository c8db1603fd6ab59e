/*
 * Exposes a GET endpoint that takes one encrypted path segment, decrypts it with a fixed passkey,
 * and splits it into seven pipe-separated client fields. Message123 then upserts into
 * dbo.ClintList. It inserts a row when none matches both sisid and serial key, and otherwise
 * updates rows by sisid alone. Either way it re-reads by sisid and builds a comma-separated
 * "Name:value" summary, which Get serializes to JSON. Any exception inside Message123 yields
 * "ACTIVE:TRUE" in place of row data.
 */
using Serenity;
using Serenity.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Mvc;
using System.Web;
using Microsoft.Extensions.Configuration;
using WTelegram;
using Serenity.Services;
using TL;
using TellaNex.ClintList;

namespace TellaNex
{
    [Route("api/[controller]")]
    [ApiController]
    public class ADDClint1Controller : ControllerBase
    {
        protected ISqlConnections SqlConnections { get; }
        /// <summary>
        /// Key handed to StringCipher1.Decrypt; a segment encrypted under a different key will not
        /// decode into the expected fields.
        /// </summary>
        private string passkey = "YOUR_32_CHARACTER_PASSKEY_HERE!!";

        /// <summary>
        /// The connection factory is injected, and Message123 opens a fresh connection from it on
        /// each call.
        /// </summary>
        public ADDClint1Controller(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }



        [HttpGet("{AE}")]
        public string Get(string AE)
        {
            StringCipher1 str = new StringCipher1();
            // Decryption and the split below run outside any try block, so a bad segment or fewer
            // than seven fields throws from Get itself rather than reaching the catch in
            // Message123.
            string results = str.Decrypt(AE, passkey);
            // select string
            string[] arr = results.Split('|');
            string PubLogCompName = arr[0].ToString();
            string PubComp_Add1 = arr[1].ToString();
            string PubComp_Phone = arr[2].ToString();
            string PubComp_PinCode = arr[3].ToString();
            string PubComp_City = arr[4].ToString();
            string PubSerialKey = arr[5].ToString();
            string sisid = arr[6].ToString();
            return JSON.ToJson(Message123(PubLogCompName, PubComp_Add1, PubComp_Phone, PubComp_PinCode, PubComp_City, PubSerialKey, sisid), false);
        }

        /// <summary>
        /// NonAction keeps this public method from being routed as an endpoint.
        /// </summary>
        [NonAction]
        public Object Message123(string PubLogCompName, string PubComp_Add1, string PubComp_Phone, string PubComp_PinCode, string PubComp_City, string PubSerialKey, string sisid)
        {

            try { 
                using (var connection = SqlConnections.NewFor<ClintListRow>())
                {
                    // The existence check needs both sisid and serial key to match, so a known
                    // sisid arriving with a new serial key takes the insert branch.
                    var list = connection.List<ClintListRow>(q => q
                        .SelectTableFields()
                        .Where(ClintListRow.Fields.Sisid == sisid && ClintListRow.Fields.PubSerialKey == PubSerialKey));

                    if (list.Count == 0)
                    {
                        // New rows get the current time and Active set to 1. sisidkey is derived
                        // from sisid by Encryption1.MakePassword, and the update branch recomputes
                        // it the same way.
                        SqlHelper.Execute(new SqlInsert("dbo.ClintList")
                            .Set("PubLogCompName", PubLogCompName)
                            .Set("PubComp_Add1", PubComp_Add1)
                            .Set("PubComp_Phone", PubComp_Phone)
                            .Set("PubComp_PinCode", PubComp_PinCode)
                            .Set("PubComp_City", PubComp_City)
                            .Set("PubSerialKey", PubSerialKey)
                            .Set("sisid", sisid)
                            .Set("sisidkey", TellaNex.Web.Initialization.Encryption1.MakePassword(sisid, "745"))
                            .Set("sysinsDate", DateTime.Now)
                            .Set("Active", 1),
                            connection
                            );
                        var q1 = ClintListRow.Fields;

                        // Re-reads by sisid only, and the return below reads list11[0], the first
                        // row this query yields.
                        var list11 = connection.List<ClintListRow>(q => q
                            .SelectTableFields()
                            .Select(q1.ClId)
                            .Select(q1.PubLogCompName)
                            .Select(q1.PubCompAdd1)
                            .Select(q1.PubCompPhone)
                            .Select(q1.PubCompPinCode)
                            .Select(q1.PubSerialKey)
                            .Select(q1.SysinsDate)
                            .Select(q1.Sisidkey)
                            .Select(q1.Active)
                            .Where(q1.Sisid == sisid));

                        // Builds "ClId:...,PubLogCompName:...,...,ACTIVE:..." with Active's text
                        // upper-cased, so a true flag reads "ACTIVE:TRUE". PubComp_City is stored
                        // but left out of this summary.
                        return "ClId:" + list11[0].ClId + ",PubLogCompName:" + list11[0].PubLogCompName + ",PubCompAdd1:" + list11[0].PubCompAdd1 + ",PubCompPhone:" + list11[0].PubCompPhone + ",PubCompPinCode:" + list11[0].PubCompPinCode + ",PubSerialKey:" + list11[0].PubSerialKey + ",SysinsDate:" + list11[0].SysinsDate + ",Sisidkey:" + list11[0].Sisidkey + ",ACTIVE:" + list11[0].Active.ToString().ToUpper();
                    }
                    else
                    {
                        var q = ClintListRow.Fields;

                        // Updates every row with this sisid and leaves sysinsDate and Active as
                        // they were stored.
                        SqlHelper.Execute(new SqlUpdate("dbo.ClintList")
                            .Set("PubLogCompName", PubLogCompName)
                            .Set("PubComp_Add1", PubComp_Add1)
                            .Set("PubComp_Phone", PubComp_Phone)
                            .Set("PubComp_PinCode", PubComp_PinCode)
                            .Set("PubComp_City", PubComp_City)
                            .Set("PubSerialKey", PubSerialKey)
                            .Set("sisidkey", TellaNex.Web.Initialization.Encryption1.MakePassword(sisid, "745"))
                            .Where(q.Sisid == sisid),
                            connection
                            );

                        var q1 = ClintListRow.Fields;

                        // Same read-back as the insert branch, so both branches return the same
                        // summary shape.
                        var list11 = connection.List<ClintListRow>(query => query
                            .SelectTableFields()
                            .Select(q1.ClId)
                            .Select(q1.PubLogCompName)
                            .Select(q1.PubCompAdd1)
                            .Select(q1.PubCompPhone)
                            .Select(q1.PubCompPinCode)
                            .Select(q1.PubSerialKey)
                            .Select(q1.SysinsDate)
                            .Select(q1.Sisidkey)
                            .Select(q1.Active)
                            .Where(q1.Sisid == sisid));

                        return "ClId:" + list11[0].ClId + ",PubLogCompName:" + list11[0].PubLogCompName + ",PubCompAdd1:" + list11[0].PubCompAdd1 + ",PubCompPhone:" + list11[0].PubCompPhone + ",PubCompPinCode:" + list11[0].PubCompPinCode + ",PubSerialKey:" + list11[0].PubSerialKey + ",SysinsDate:" + list11[0].SysinsDate + ",Sisidkey:" + list11[0].Sisidkey + ",ACTIVE:" + list11[0].Active.ToString().ToUpper();
                    }
                    
                }
            }
            catch (Exception ex)
            {

                // Any exception in the lookup, write or read-back, including indexing an empty
                // read-back list, makes the method return "ACTIVE:TRUE" with no row fields.
                return "ACTIVE:TRUE";
            }
        }

    }
}
