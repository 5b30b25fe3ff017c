using Microsoft.Extensions.FileProviders;
using Zalvotia.Ics.TunnelGas.Web;

var builder = WebApplication.CreateBuilder(args);
var abpApplication = await builder.Services.AddApplicationAsync<TunnelGasWebModule>();
var app = builder.Build();
await abpApplication.InitializeAsync(app.Services);
// The module's page scripts are embedded in its assembly and served at their own paths.
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new EmbeddedFileProvider(typeof(TunnelGasWebModule).Assembly, "Zalvotia.Ics.TunnelGas.Web")
});
app.MapRazorPages();
app.MapControllers();
await app.RunAsync();
