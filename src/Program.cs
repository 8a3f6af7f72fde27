/*
 * Wires the web app: Razor pages with localized annotations, a singleton menu contributor and
 * manager, a SQLite context and the scoped app service. At startup it creates the schema, then
 * serves the pages and a JSON list endpoint.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.UI.Navigation;
using Zalvotia.Iov.EvlaLin.Accounts;
using Zalvotia.Iov.EvlaLin.EntityFrameworkCore;
using Zalvotia.Iov.EvlaLin.Localization;
using Zalvotia.Iov.EvlaLin.Web.Menus;

var builder = WebApplication.CreateBuilder(args);
// Every data-annotation message is looked up in the EvlaLinResource localizer, whichever model
// declares it.
builder.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
    options.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(EvlaLinResource)));
builder.Services.AddSingleton<IMenuContributor, EvlaLinMenuContributor>();
builder.Services.AddSingleton<MenuManager>();
builder.Services.AddDbContext<EvlaLinDbContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("Default")));
builder.Services.AddScoped<IEvlaLinManagementAppService, EvlaLinManagementAppService>();

var app = builder.Build();
using (var scope = app.Services.CreateScope())
{
    // The context is scoped, hence the scope; EnsureCreated adds tables when the database is
    // missing or empty but never alters an existing schema.
    scope.ServiceProvider.GetRequiredService<EvlaLinDbContext>().Database.EnsureCreated();
}
app.MapRazorPages();
// Returns every row as camel-case JSON, the shape the tests' regex reads.
app.MapGet("/api/app/evla-lin-management", (IEvlaLinManagementAppService service) => service.GetListAsync());
app.Run();
