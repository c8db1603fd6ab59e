/*
 * Request and response contracts for listing and replacing the roles of one user, with each role
 * identified by an integer id.
 */
using Serenity.Services;
using TellaNex.Administration.Entities;
using System.Collections.Generic;

namespace TellaNex.Administration
{
    public class UserRoleListRequest : ServiceRequest
    {
        public int? UserID { get; set; }
    }

    public class UserRoleListResponse : ListResponse<int>
    {
    }

    public class UserRoleUpdateRequest : ServiceRequest
    {
        public int? UserID { get; set; }
        public List<int> Roles { get; set; }
    }
}
