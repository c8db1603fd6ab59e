// Stand-in for Serenity's permission attributes: each checks the permission its row declares
// (read, insert, update or delete) through IPermissionService before the action runs.
using System;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Web;

namespace Serenity.Web
{
    public static class Permissions
    {
        /// <summary>"*" is open to everyone, "?" to any signed-in user; "A|B" needs one of them.</summary>
        public static bool IsAllowed(Microsoft.AspNetCore.Http.HttpContext http, string permission)
        {
            if (permission == "*") return true;
            if (http.User?.Identity?.IsAuthenticated != true) return false;
            if (string.IsNullOrEmpty(permission) || permission == "?") return true;
            var service = http.RequestServices.GetRequiredService<IPermissionService>();
            // Only "|" is split here, so a permission written with "&" reaches HasPermission as
            // one whole string. Serenity's logical permission service also reads "&" as needing
            // every part.
            foreach (var p in permission.Split('|'))
                if (service.HasPermission(p.Trim())) return true;
            return false;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public abstract class PermissionFilterAttribute : Attribute, IAuthorizationFilter
    {
        protected abstract string GetPermission(AuthorizationFilterContext context);

        protected virtual bool IsPage => false;

        public void OnAuthorization(AuthorizationFilterContext context)
        {
            var permission = GetPermission(context);
            if (Permissions.IsAllowed(context.HttpContext, permission)) return;
            var signedIn = context.HttpContext.User?.Identity?.IsAuthenticated == true;
            if (IsPage)
                context.Result = signedIn ? new ForbidResult() : new ChallengeResult();
            else
                context.Result = signedIn
                    ? ServiceErrors.Error("AccessDenied", "Permission denied: " + permission, 403)
                    : ServiceErrors.Error("NotLoggedIn", "Sign in first.", 401);
        }
    }

    public class PageAuthorizeAttribute : PermissionFilterAttribute
    {
        private readonly Type rowType;
        public PageAuthorizeAttribute() { }
        public PageAuthorizeAttribute(Type rowType) { this.rowType = rowType; }
        protected override bool IsPage => true;

        protected override string GetPermission(AuthorizationFilterContext context)
        {
            if (rowType != null) return RowExtensions.FieldsOf(rowType).ReadPermission ?? "?";
            var attr = (context.ActionDescriptor as Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor)?
                .ControllerTypeInfo.GetCustomAttributes(typeof(ReadPermissionAttribute), true);
            return attr?.Length > 0 ? ((ReadPermissionAttribute)attr[0]).Permission : "?";
        }
    }
}

namespace Serenity.Services
{
    public class ServiceAuthorizeAttribute : PermissionFilterAttribute
    {
        private readonly Type rowType;
        public ServiceAuthorizeAttribute() { }
        public ServiceAuthorizeAttribute(Type rowType) { this.rowType = rowType; }
        protected override string GetPermission(AuthorizationFilterContext context) =>
            rowType == null ? "?" : RowExtensions.FieldsOf(rowType).ReadPermission ?? "?";
    }

    public class AuthorizeCreateAttribute : PermissionFilterAttribute
    {
        private readonly Type rowType;
        public AuthorizeCreateAttribute(Type rowType) { this.rowType = rowType; }
        protected override string GetPermission(AuthorizationFilterContext context) => RowExtensions.FieldsOf(rowType).InsertPermission ?? "?";
    }

    public class AuthorizeUpdateAttribute : PermissionFilterAttribute
    {
        private readonly Type rowType;
        public AuthorizeUpdateAttribute(Type rowType) { this.rowType = rowType; }
        protected override string GetPermission(AuthorizationFilterContext context) => RowExtensions.FieldsOf(rowType).UpdatePermission ?? "?";
    }

    public class AuthorizeDeleteAttribute : PermissionFilterAttribute
    {
        private readonly Type rowType;
        public AuthorizeDeleteAttribute(Type rowType) { this.rowType = rowType; }
        protected override string GetPermission(AuthorizationFilterContext context) => RowExtensions.FieldsOf(rowType).DeletePermission ?? "?";
    }
}
