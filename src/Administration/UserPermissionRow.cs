/*
 * Request contracts for reading and replacing a user's explicit permissions, optionally narrowed
 * to a module and submodule.
 */
using Newtonsoft.Json;
using Serenity.Services;
using TellaNex.Administration.Entities;
using System.Collections.Generic;

namespace TellaNex.Administration
{
    public class UserPermissionListRequest : ServiceRequest
    {
        public int? UserID { get; set; }

        public string Module { get; set; }

        public string Submodule { get; set; }
    }

    public class UserPermissionUpdateRequest : ServiceRequest
    {
        public int? UserID { get; set; }
        
        /// <summary>
        /// Newtonsoft requires Module to be present in the JSON but allows it to be null, so a body
        /// without it fails to deserialize.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string Module { get; set; }

        [JsonProperty(Required = Required.AllowNull)]
        public string Submodule { get; set; }

        public List<UserPermissionRow> Permissions { get; set; }
    }
}
