// Stand-in for Serenity's user accessors (Serenity.Web): the signed-in user of the HTTP context,
// which an impersonation kept in the context's items can replace for the rest of the request.
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Serenity.Abstractions;

namespace Serenity.Web
{
    public class HttpContextUserAccessor : IUserAccessor
    {
        private readonly IHttpContextAccessor accessor;
        public HttpContextUserAccessor(IHttpContextAccessor accessor) { this.accessor = accessor; }
        public ClaimsPrincipal User => accessor.HttpContext?.User;
    }

    public class HttpContextItemsAccessor
    {
        private readonly IHttpContextAccessor accessor;
        public HttpContextItemsAccessor(IHttpContextAccessor accessor) { this.accessor = accessor; }
        public System.Collections.Generic.IDictionary<object, object> Items => accessor.HttpContext?.Items;
    }

    public class ImpersonatingUserAccessor : IUserAccessor, IImpersonator
    {
        private static readonly object Key = new();
        private readonly IUserAccessor inner;
        private readonly HttpContextItemsAccessor items;

        public ImpersonatingUserAccessor(IUserAccessor inner, HttpContextItemsAccessor items)
        {
            this.inner = inner;
            this.items = items;
        }

        public ClaimsPrincipal User =>
            items.Items != null && items.Items.TryGetValue(Key, out var user) ? (ClaimsPrincipal)user : inner.User;

        public void Impersonate(ClaimsPrincipal user) { if (items.Items != null) items.Items[Key] = user; }

        public void UndoImpersonate() => items.Items?.Remove(Key);
    }
}
