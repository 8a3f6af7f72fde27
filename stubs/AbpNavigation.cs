// Stand-in for ABP's Volo.Abp.UI.Navigation, not served here: the members called, and a menu manager
// running every registered contributor. IsGrantedAsync grants what the setting "Permissions" lists.
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class ApplicationMenu(string name)
{
    public string Name { get; } = name;

    public List<ApplicationMenuItem> Items { get; } = new();

    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class ApplicationMenuItem(string name, string displayName, string url = null, string icon = null)
    : ApplicationMenu(name)
{
    public string DisplayName { get; } = displayName;

    public string Url { get; } = url;

    public string Icon { get; } = icon;
}

public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
{
    public ApplicationMenu Menu { get; } = menu;

    public IStringLocalizer GetLocalizer<T>() => serviceProvider.GetRequiredService<IStringLocalizer<T>>();

    /// <summary>
    /// A name counts as granted only when listed in the configuration array Permissions; ABP's
    /// context asks the permission checker about the current user instead.
    /// </summary>
    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(
        serviceProvider.GetRequiredService<IConfiguration>().GetSection("Permissions").Get<string[]>()?.Contains(name) == true);
}

public class MenuManager(IEnumerable<IMenuContributor> contributors, IServiceProvider serviceProvider)
{
    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var menu = new ApplicationMenu(name);
        foreach (var contributor in contributors)
        {
            await contributor.ConfigureMenuAsync(new MenuConfigurationContext(menu, serviceProvider));
        }
        return menu;
    }
}
