// Stand-in for Serenity's service endpoints and their ASP.NET Core plumbing: requests bind from
// JSON, IDbConnection/IUnitOfWork parameters get an open connection (and a transaction committed
// when the action succeeds), errors come back as { Error: { Code, Message } }.
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Data;
using Serenity.Web;

namespace Serenity.Services
{
    public abstract class ServiceEndpoint : Controller
    {
        protected IRequestContext Context => HttpContext.RequestServices.GetRequiredService<IRequestContext>();

        public override void OnActionExecuted(ActionExecutedContext context)
        {
            var uow = HttpContext.Items[typeof(UnitOfWork)] as UnitOfWork;
            if (context.Exception == null)
            {
                try { uow?.Commit(); }
                catch (Exception ex) { context.Result = ServiceErrors.Result(ex); }
            }
            else
            {
                uow?.Dispose();
                context.Result = ServiceErrors.Result(context.Exception);
                context.ExceptionHandled = true;
            }
            base.OnActionExecuted(context);
        }
    }
}

namespace Serenity.Web
{
    public static class ServiceErrors
    {
        public static ObjectResult Result(Exception ex, int status = 400)
        {
            while (ex is System.Reflection.TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
            var code = ex is Serenity.Services.ValidationError v ? v.ErrorCode : "Exception";
            return Error(code, ex.Message, status);
        }

        public static ObjectResult Error(string code, string message, int status) =>
            new(new Serenity.Services.ServiceResponse { Error = new Serenity.Services.ServiceError { Code = code, Message = message } })
            { StatusCode = status };
    }

    public class ServiceModelBinderProvider : IModelBinderProvider
    {
        public IModelBinder GetBinder(ModelBinderProviderContext context)
        {
            var type = context.Metadata.ModelType;
            var source = context.BindingInfo?.BindingSource;
            if (source != null && source != BindingSource.Body && source != BindingSource.ModelBinding)
                return null;
            if (type == typeof(IDbConnection) || type == typeof(IUnitOfWork))
                return new ConnectionBinder();
            if (typeof(Serenity.Services.ServiceRequest).IsAssignableFrom(type))
                return new JsonRequestBinder();
            return null;
        }
    }

    public class ConnectionBinder : IModelBinder
    {
        public Task BindModelAsync(ModelBindingContext bindingContext)
        {
            var http = bindingContext.HttpContext;
            // This stub always opens the "Default" connection, while Serenity takes the key from
            // the endpoint's ConnectionKey attribute.
            var connection = http.RequestServices.GetRequiredService<ISqlConnections>().NewByKey("Default");
            http.Response.RegisterForDispose((IDisposable)connection);
            object model = connection;
            if (bindingContext.ModelType == typeof(IUnitOfWork))
            {
                var uow = new UnitOfWork(connection);
                http.Items[typeof(UnitOfWork)] = uow;
                model = uow;
            }
            bindingContext.Result = ModelBindingResult.Success(model);
            return Task.CompletedTask;
        }
    }

    /// <summary>Reads the request object from the JSON body, or from a "request" form or query value.</summary>
    public class JsonRequestBinder : IModelBinder
    {
        public async Task BindModelAsync(ModelBindingContext bindingContext)
        {
            var request = bindingContext.HttpContext.Request;
            string json = null;
            if (request.HasFormContentType)
                json = (await request.ReadFormAsync())["request"];
            else if (request.ContentLength != 0 && !HttpMethods.IsGet(request.Method))
            {
                using var reader = new StreamReader(request.Body);
                json = await reader.ReadToEndAsync();
            }
            if (string.IsNullOrWhiteSpace(json))
                json = request.Query["request"];
            var type = bindingContext.ModelType;
            object model;
            try
            {
                model = string.IsNullOrWhiteSpace(json) ? Activator.CreateInstance(type) : JSON.Parse(json, type);
            }
            catch (Exception ex)
            {
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, ex.Message);
                model = null;
            }
            bindingContext.Result = ModelBindingResult.Success(model);
        }
    }

    public class ExcelContentResult
    {
        public static FileContentResult Create(byte[] data, string downloadName) =>
            new(data, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet") { FileDownloadName = downloadName };
    }
}
