/*
 * Supplies the current user to Serenity and allows temporary impersonation. It delegates to an
 * ImpersonatingUserAccessor built from the HTTP context's user and its per-request items.
 */
using Microsoft.AspNetCore.Http;
using System.Security.Claims;
using Serenity.Abstractions;
using Serenity.Web;

namespace TellaNex.Administration
{
    public class UserAccessor : IUserAccessor, IImpersonator
    {
        private ImpersonatingUserAccessor impersonator;
        
        public UserAccessor(IHttpContextAccessor httpContextAccessor)
        {
            impersonator = new ImpersonatingUserAccessor(
                new HttpContextUserAccessor(httpContextAccessor),
                new HttpContextItemsAccessor(httpContextAccessor));
        }

        public ClaimsPrincipal User
        {
            // Returns the impersonated principal while an impersonation is active, and otherwise
            // the user of the current HTTP request.
            get { return impersonator.User; }
        }

        public void Impersonate(ClaimsPrincipal user)
        {
            this.impersonator.Impersonate(user);
        }

        public void UndoImpersonate()
        {
            this.impersonator.UndoImpersonate();
        }
    }
}
