using Volo.Abp.UI.Navigation;
using Zalvotia.Iov.EvlaLin.Web.Menus;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorPages().AddDataAnnotationsLocalization();
builder.Services.AddSingleton<IMenuContributor, EvlaLinMenuContributor>();
builder.Services.AddSingleton<MenuManager>();

var app = builder.Build();
app.MapRazorPages();
app.Run();
