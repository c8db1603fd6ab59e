using Microsoft.AspNetCore.Http;
using Serenity.Abstractions;

namespace TellaNex.Administration
{
    /// <summary>
    /// The signed-in admin holds every permission; other users hold none beyond signing in.
    /// </summary>
    public class PermissionService : IPermissionService
    {
        private readonly IUserAccessor userAccessor;

        public PermissionService(IUserAccessor userAccessor)
        {
            this.userAccessor = userAccessor;
        }

        public bool HasPermission(string permission)
        {
            var user = userAccessor.User;
            return user?.Identity?.IsAuthenticated == true && user.Identity.Name == "admin";
        }
    }
}
