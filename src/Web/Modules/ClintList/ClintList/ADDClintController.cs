/*
 * Exposes one GET endpoint whose route carries a pass key and every client field. Message123
 * compares the pass key with the key field. On a mismatch it returns "0"; on a match it looks up
 * ClintList rows matching both sisid and PubSerialKey. If none match, it inserts a new row;
 * otherwise it updates the rows with that sisid. Either way, it reads the rows for that sisid back
 * and returns the first one as a comma-separated "name:value" string, which Get serializes to
 * JSON.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Serenity;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using TellaNex.Message;
using System.Data;
using System.Net.Http;
using Microsoft.Extensions.Configuration;
using TellaNex.Web.Initialization;
using Serenity.Data.Mapping;
using Microsoft.AspNetCore.Http.HttpResults;
using Serenity.Extensions;
using System.Diagnostics.CodeAnalysis;
using Serenity.Modules.Common;


namespace TellaNex.Web.Modules.ClintList.ClintList
{
    [Route("api/[controller]")]
    [ApiController]
    public class ADDClintController : ControllerBase
    {
        protected ISqlConnections SqlConnections { get; }
        /// <summary>
        /// Compared with the passkey route segment. Any mismatch ends the request with "0" before a
        /// database connection is opened.
        /// </summary>
        private string key = "YOUR_PASS_KEY";
        public ADDClintController(ISqlConnections sqlConnections)
        {
            SqlConnections = sqlConnections;
        }
        [HttpGet("{id}/{passkey}/{PubLogCompName}/{PubComp_Add1}/{PubComp_Phone}/{PubComp_PinCode}/{PubComp_City}/{PubSerialKey}/{sisid}")]
        public string Get(int id, string passkey, string PubLogCompName, string PubComp_Add1, string PubComp_Phone, string PubComp_PinCode, string PubComp_City, string PubSerialKey, string sisid)
        {
            // Message123 always returns a string, so ToJson emits a JSON string literal. For
            // example, "0" becomes "\"0\"" in the response body.
            return JSON.ToJson(Message123(id, passkey, PubLogCompName, PubComp_Add1, PubComp_Phone, PubComp_PinCode, PubComp_City, PubSerialKey, sisid), false);
        }
        public object Message123(int id,string passkey, string PubLogCompName, string PubComp_Add1, string PubComp_Phone, string PubComp_PinCode, string PubComp_City, string PubSerialKey,string sisid)
        {
            if (key == passkey)
            {
                using (var connection = SqlConnections.NewFor<TellaNex.ClintList.ClintListRow>())
                {
                    var flds = TellaNex.ClintList.ClintListRow.Fields;
                    // The existence check needs both sisid and PubSerialKey to match. A row with
                    // the same sisid but a different serial key counts as absent, so the request
                    // takes the insert branch.
                    var List = connection.List<TellaNex.ClintList.ClintListRow>(q => q
                                    .SelectTableFields()
                                   
                                    .Where(
                                        new Criteria(flds.Sisid) == sisid & new Criteria(flds.PubSerialKey)== PubSerialKey)
                                   );

                    // Insert branch: the new row is stamped with the server's local DateTime.Now
                    // and Active set to 1. Its sisidkey comes from Encryption1.MakePassword
                    // applied to sisid.
                    if (List.Count == 0)
                    {
                        SqlHelper.Execute(new SqlInsert("dbo.ClintList")
                       .Set("PubLogCompName", PubLogCompName)
                       .Set("PubComp_Add1", PubComp_Add1)
                       .Set("PubComp_Phone", PubComp_Phone)
                       .Set("PubComp_PinCode", PubComp_PinCode)
                       .Set("PubComp_City", PubComp_City)
                       .Set("PubSerialKey", PubSerialKey)
                       .Set("sisid", sisid)
                       .Set("sisidkey", Encryption1.MakePassword (sisid,"745"))

                       .Set("sysinsDate", DateTime.Now)
                       .Set("Active", 1)

                       , connection);

                        var flds2 = TellaNex.ClintList.ClintListRow.Fields;
                        // Reads back by sisid alone. Uslist[0] is the first row returned, and
                        // indexing it throws ArgumentOutOfRangeException if the list comes back
                        // empty.
                        List < TellaNex.ClintList.ClintListRow> Uslist = connection.List<TellaNex.ClintList.ClintListRow>(q => q
                                     .SelectTableFields()
                                     .Select(flds2.ClId)
                                   .Select(flds2.PubLogCompName)
                                   .Select(flds2.PubCompAdd1)
                                   .Select(flds2.PubCompPhone)
                                   .Select(flds2.PubCompPinCode)
                                   .Select(flds2.PubSerialKey)
                                   .Select(flds2.SysinsDate)

                                   .Select(flds2.Sisidkey)
                                   .Select(flds2.Active)

                                   .Where(
                                       new Criteria(flds2.Sisid) == sisid));
                        // Builds a result like "ClId:12,PubLogCompName:Lab
                        // One,PubCompAdd1:…,ACTIVE:…". PubComp_City and sisid are stored but not
                        // included, and Active is rendered with ToString and upper-cased.
                        return  "ClId:" + Uslist[0].ClId+",PubLogCompName:"+ Uslist[0].PubLogCompName + ",PubCompAdd1:" + Uslist[0].PubCompAdd1 + ",PubCompPhone:" + Uslist[0].PubCompPhone + ",PubCompPinCode:" + Uslist[0].PubCompPinCode + ",PubSerialKey:" + Uslist[0].PubSerialKey + ",SysinsDate:" + Uslist[0].SysinsDate + ",Sisidkey:" + Uslist[0].Sisidkey + ",ACTIVE:" + Uslist[0].Active.ToString().ToUpper();


                    }
                    else
                    {
                        
                        // Update branch: rewrites the descriptive fields, PubSerialKey and
                        // sisidkey on every row with this sisid. sysinsDate and Active keep their
                        // stored values.
                        SqlHelper.Execute(new SqlUpdate("dbo.ClintList")
                       .Set("PubLogCompName", PubLogCompName)
                       .Set("PubComp_Add1", PubComp_Add1)
                       .Set("PubComp_Phone", PubComp_Phone)
                       .Set("PubComp_PinCode", PubComp_PinCode)
                       .Set("PubComp_City", PubComp_City)
                       .Set("PubSerialKey", PubSerialKey)
                       .Set("sisidkey", Encryption1.MakePassword(sisid, "745"))

                       . Where(flds.Sisid == sisid)
                       
                       , connection);

                        var flds2 = TellaNex.ClintList.ClintListRow.Fields;
                        // Same read-back and string format as the insert branch, so callers get
                        // one shape of reply whether the row was created or updated.
                        List<TellaNex.ClintList.ClintListRow> Uslist = connection.List<TellaNex.ClintList.ClintListRow>(q => q
                                     .SelectTableFields()
                                     .Select(flds2.ClId)
                                   .Select(flds2.PubLogCompName)
                                   .Select(flds2.PubCompAdd1)
                                   .Select(flds2.PubCompPhone)
                                   .Select(flds2.PubCompPinCode)
                                   .Select(flds2.PubSerialKey)
                                   .Select(flds2.SysinsDate)

                                   .Select(flds2.Sisidkey)
                                   .Select(flds2.Active)

                                   .Where(
                                       new Criteria(flds2.Sisid) == sisid));
                        return "ClId:" + Uslist[0].ClId + ",PubLogCompName:" + Uslist[0].PubLogCompName + ",PubCompAdd1:" + Uslist[0].PubCompAdd1 + ",PubCompPhone:" + Uslist[0].PubCompPhone + ",PubCompPinCode:" + Uslist[0].PubCompPinCode + ",PubSerialKey:" + Uslist[0].PubSerialKey + ",SysinsDate:" + Uslist[0].SysinsDate + ",Sisidkey:" + Uslist[0].Sisidkey + ",ACTIVE:" + Uslist[0].Active.ToString().ToUpper();
            
                    }
                  
                  
                }

            }
            else

            {
                // A key mismatch returns "0" without touching the database.
                return "0";

            }

        }

        /// <summary>
        /// Holds a list of MessageRow. The empty constructor leaves messages null until it is
        /// assigned, and nothing in this controller creates an instance.
        /// </summary>
        public class Messagedata
        {
            public List<MessageRow> messages { get; set; }
            public Messagedata()
            {
            }
        }
    }
}
