// Stand-in for Serenity's service request and response types (Serenity.Services).
using System;
using System.Collections.Generic;
using System.Security.Claims;
using Serenity.Abstractions;

namespace Serenity.Services
{
    public class ServiceRequest { }

    public class ServiceError
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string Arguments { get; set; }
    }

    public class ServiceResponse
    {
        public ServiceError Error { get; set; }
    }

    public enum SaveRequestType { Create, Update }

    public class SaveRequest<TEntity> : ServiceRequest
    {
        public TEntity Entity { get; set; }
        public object EntityId { get; set; }
    }

    public class SaveResponse : ServiceResponse
    {
        public object EntityId { get; set; }
    }

    public class DeleteRequest : ServiceRequest
    {
        public object EntityId { get; set; }
    }

    public class DeleteResponse : ServiceResponse { }

    public class UndeleteRequest : ServiceRequest
    {
        public object EntityId { get; set; }
    }

    public class UndeleteResponse : ServiceResponse { }

    /// <summary>
    /// This holds only EntityId and IncludeColumns. Serenity's RetrieveRequest also carries
    /// ColumnSelection and ExcludeColumns.
    /// </summary>
    public class RetrieveRequest : ServiceRequest
    {
        public object EntityId { get; set; }
        public HashSet<string> IncludeColumns { get; set; }
    }

    public class RetrieveResponse<TEntity> : ServiceResponse
    {
        public TEntity Entity { get; set; }
    }

    /// <summary>
    /// There is no ColumnSelection here. Serenity's ListRequest has one, and it picks which field
    /// groups a list returns.
    /// </summary>
    public class ListRequest : ServiceRequest
    {
        public int Skip { get; set; }
        public int Take { get; set; }
        public string[] Sort { get; set; }
        public string ContainsText { get; set; }
        public string ContainsField { get; set; }
        public Dictionary<string, object> EqualityFilter { get; set; }
        public HashSet<string> IncludeColumns { get; set; }
        public HashSet<string> ExcludeColumns { get; set; }
        public List<string> ExportColumns { get; set; }
        public Newtonsoft.Json.Linq.JToken Criteria { get; set; }
        public bool IncludeDeleted { get; set; }
    }

    public class ListResponse<TEntity> : ServiceResponse
    {
        public List<TEntity> Entities { get; set; }
        public int TotalCount { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
    }

    /// <summary>A message for the user: the request is refused and nothing is saved.</summary>
    public class ValidationError : Exception
    {
        public ValidationError(string message) : this("Validation", null, message) { }

        public ValidationError(string errorCode, string arguments, string message) : base(message)
        {
            ErrorCode = errorCode;
            Arguments = arguments;
        }

        public string ErrorCode { get; }
        public string Arguments { get; }
    }

    public interface IRequestContext
    {
        ClaimsPrincipal User { get; }
        IPermissionService Permissions { get; }
        IServiceProvider Services { get; }
    }

    public class DefaultRequestContext : IRequestContext
    {
        private readonly IUserAccessor userAccessor;

        public DefaultRequestContext(IUserAccessor userAccessor, IPermissionService permissions, IServiceProvider services)
        {
            this.userAccessor = userAccessor;
            Permissions = permissions;
            Services = services;
        }

        public ClaimsPrincipal User => userAccessor.User;
        public IPermissionService Permissions { get; }
        public IServiceProvider Services { get; }
    }
}

namespace Serenity.Abstractions
{
    public interface IUserAccessor
    {
        ClaimsPrincipal User { get; }
    }

    public interface IImpersonator
    {
        void Impersonate(ClaimsPrincipal user);
        void UndoImpersonate();
    }

    public interface IPermissionService
    {
        bool HasPermission(string permission);
    }

    public interface IUserRetrieveService { }
}
