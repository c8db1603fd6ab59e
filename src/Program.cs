/*
 * Starts the web host: registers services, copies gateway and link settings into static fields,
 * sets up cookie sign-in, applies the SQL migrations and then serves static files and controllers.
 * Main runs these steps in order, so the migrations finish against the Default connection before
 * any request is handled. Service calls that fail sign-in or permission get bare status codes,
 * while page requests get a redirect.
 */
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Serenity.Abstractions;
using System.IO;
using System.Threading.Tasks;
using TellaNex.Administration;

namespace TellaNex;

public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var connectionString = builder.Configuration.GetConnectionString("Default");

        builder.Services.AddSerenityStandIn(connectionString, typeof(Program).Assembly);
        builder.Services.AddSingleton<UserAccessor>();
        // Both interfaces resolve to the one UserAccessor singleton, not to separate instances.
        builder.Services.AddSingleton<IUserAccessor>(s => s.GetRequiredService<UserAccessor>());
        builder.Services.AddSingleton<IImpersonator>(s => s.GetRequiredService<UserAccessor>());
        builder.Services.AddScoped<IPermissionService, PermissionService>();
        builder.Services.AddSingleton<IUserRetrieveService, UserRetrieveService>();
        builder.Services.AddScoped<ICompanyGetDefaultCurrencyHandler, CompanyGetDefaultCurrencyHandler>();
        AddHandlers(builder.Services);
        builder.Services.AddSingleton<WTelegramService>();
        // The factory returns the registered singleton, so the running hosted service is the same
        // object that other services receive.
        builder.Services.AddHostedService(s => s.GetRequiredService<WTelegramService>());
        // These static settings are assigned before the host is built, and a missing key leaves
        // the field null.
        SMSController.SmsGatewayUrl = builder.Configuration["Gateways:Sms"];
        SMSController.WhatsAppUrl = builder.Configuration["Gateways:WhatsApp"];
        StringCipher.BillLinkKey = builder.Configuration["BillLinks:PassKey"];
        StringCipher.LabBillLinkKey = builder.Configuration["BillLinks:LabPassKey"];

        builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
            .AddCookie(o =>
            {
                o.LoginPath = "/Account/Login";
                o.Events.OnRedirectToLogin = ctx => ServiceOr(ctx, 401, () => ctx.Response.Redirect(ctx.RedirectUri));
                o.Events.OnRedirectToAccessDenied = ctx => ServiceOr(ctx, 403, () => ctx.Response.Redirect(ctx.RedirectUri));
            });

        var app = builder.Build();
        ApplyMigrations(app.Services.GetRequiredService<ISqlConnections>(),
            Path.Combine(AppContext.BaseDirectory, "Migrations"));

        app.UseStaticFiles();
        app.UseRouting();
        // Authentication must run before authorization so that the cookie's user is known when
        // permissions are checked.
        app.UseAuthentication();
        app.UseAuthorization();
        app.MapControllers();
        app.Run();
    }

    private static Task ServiceOr(Microsoft.AspNetCore.Authentication.RedirectContext<CookieAuthenticationOptions> ctx,
        int status, Action redirect)
    {
        // StartsWithSegments matches whole segments, so /Services/MedicalMaster/MasterMedItem/List
        // gets 401 or 403, while /ServicesX and page paths are redirected.
        if (ctx.Request.Path.StartsWithSegments("/Services"))
            ctx.Response.StatusCode = status;
        else
            redirect();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Binds every I...Handler interface of the program to the class that implements it.
    /// </summary>
    private static void AddHandlers(IServiceCollection services)
    {
        // An interface qualifies when it is declared in this assembly and extends one of these
        // generic definitions; for example, ITransHostLabRegistrationSaveHandler extends
        // ISaveHandler<,,>, so TransHostLabRegistrationSaveHandler is registered, scoped, under
        // that interface.
        var handlerTypes = new[] { typeof(ISaveHandler<,,>), typeof(IDeleteHandler<,,>), typeof(IRetrieveHandler<,,>), typeof(IListHandler<,,>) };
        foreach (var type in typeof(Program).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract))
            foreach (var iface in type.GetInterfaces().Where(i => i.Assembly == typeof(Program).Assembly &&
                i.GetInterfaces().Any(b => b.IsGenericType && handlerTypes.Contains(b.GetGenericTypeDefinition()))))
                services.AddScoped(iface, type);
    }

    /// <summary>
    /// Applies src/Migrations/*.sql in file-name order; each file is written to run again safely.
    /// </summary>
    private static void ApplyMigrations(ISqlConnections connections, string folder)
    {
        using var connection = connections.NewByKey("Default");
        // Ordinal order compares names character by character, so 10_x.sql runs before 9_y.sql;
        // numbered names need equal width to run in numeric order.
        foreach (var file in Directory.GetFiles(folder, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
            SqlHelper.ExecuteNonQuery(connection, File.ReadAllText(file));
    }
}

/// <summary>
/// The user service the Accounts voucher endpoints take [FromServices] and hand to their
/// repositories; the stand-in's IUserRetrieveService has no members to implement.
/// </summary>
internal sealed class UserRetrieveService : IUserRetrieveService
{
}
