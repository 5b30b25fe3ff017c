/*
 * Runs the app in memory for the tests against its own SQLite file, which starts empty for each
 * factory.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Zalvotia.Ics.TunnelGas.Web.Tests;

public class TunnelGasWebApplicationFactory : WebApplicationFactory<Program>
{
    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // File.Delete does nothing when the file is absent, so a first run needs no setup.
        // Startup's EnsureCreated then rebuilds the schema.
        File.Delete("TunnelGas.Tests.db");
        builder.UseSetting("ConnectionStrings:Default", "Data Source=TunnelGas.Tests.db");
    }
}
