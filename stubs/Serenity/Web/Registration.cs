// Stand-in for Serenity's service registration: connections, request context, JSON settings,
// request binding, Excel export and the lookup registry, in one call from the program's start.
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;

namespace Serenity.Web
{
    public static class SerenityStandInExtensions
    {
        public static IMvcBuilder AddSerenityStandIn(this IServiceCollection services, string connectionString,
            params Assembly[] applicationAssemblies)
        {
            services.AddHttpContextAccessor();
            services.AddSingleton<ISqlConnections>(new SqlConnections(connectionString));
            services.AddScoped<IRequestContext, DefaultRequestContext>();
            services.TryAddSingleton<IExcelExporter, ExcelExporter>();
            var lookups = new LookupScriptRegistry(applicationAssemblies);
            services.AddSingleton(lookups);
            services.AddSingleton(new PropertyItemsRegistry(applicationAssemblies, lookups));
            services.AddSingleton(new ReportRegistry(applicationAssemblies));
            services.AddSingleton<Serenity.Abstractions.ITextLocalizer>(new RowTextLocalizer(applicationAssemblies));
            var mvc = services.AddControllersWithViews(o => o.ModelBinderProviders.Insert(0, new ServiceModelBinderProvider()))
                .AddApplicationPart(typeof(SerenityStandInExtensions).Assembly)
                .AddNewtonsoftJson(o =>
                {
                    var s = JSON.Settings();
                    o.SerializerSettings.ContractResolver = s.ContractResolver;
                    o.SerializerSettings.NullValueHandling = s.NullValueHandling;
                    o.SerializerSettings.DateFormatString = s.DateFormatString;
                    o.SerializerSettings.DateTimeZoneHandling = s.DateTimeZoneHandling;
                    foreach (var c in s.Converters) o.SerializerSettings.Converters.Add(c);
                });
            foreach (var a in applicationAssemblies) mvc.AddApplicationPart(a);
            return mvc;
        }
    }
}
