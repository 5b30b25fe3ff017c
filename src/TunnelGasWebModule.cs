/*
 * Registers the module's web parts: MVC with this assembly's controllers and pages, localized data
 * annotation labels, AutoMapper, and a SQLite TunnelGasDbContext. During application
 * initialization it builds the database schema once.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;
using Zalvotia.Ics.TunnelGas.Localization;

namespace Zalvotia.Ics.TunnelGas.Web;

public class TunnelGasWebModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // AddApplicationPart lets MVC discover controllers and pages in this assembly. Every data
        // annotation display name, on whatever type, is looked up in TunnelGasResource.
        context.Services.AddMvc()
            .AddApplicationPart(typeof(TunnelGasWebModule).Assembly)
            .AddDataAnnotationsLocalization(options =>
                options.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(TunnelGasResource)));
        // Scans the module's assembly for AutoMapper profiles and registers IMapper for injection.
        context.Services.AddAutoMapper(typeof(TunnelGasWebModule));
        // Read when the context is made, so a host's or a test's own connection string is seen.
        context.Services.AddDbContext<TunnelGasDbContext>((services, options) =>
            options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // The context is scoped, so it is resolved from a short-lived scope that disposes it
        // afterwards rather than from the root provider.
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated makes the database and all its tables when none exists; an existing
        // database is left as it is.
        scope.ServiceProvider.GetRequiredService<TunnelGasDbContext>().Database.EnsureCreated();
    }
}
