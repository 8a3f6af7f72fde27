/*
 * Builds an EvlaLin group for the main menu and adds it only when the current user's permissions
 * give it at least one child item.
 */
using Zalvotia.Iov.EvlaLin.Localization;
using Zalvotia.Iov.EvlaLin.Permissions;
using System.Threading.Tasks;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Iov.EvlaLin.Web.Menus;

public class EvlaLinMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Other menus passed to this contributor are left unchanged.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenu(context);
        }
    }

    private async Task ConfigureMainMenu(MenuConfigurationContext context)
    {
        // Menu labels are looked up by key in the EvlaLinResource localizer.
        var l = context.GetLocalizer<EvlaLinResource>();
        ApplicationMenuItem groupMenu = new(
                    EvlaLinMenus.Prefix,
                    l["EvlaLin"],
                    "~/EvlaLin",
                    icon: "fa fa-globe"
                );

        if (await context.IsGrantedAsync(EvlaLinPermissions.EvlaLinManagement))
        {
            groupMenu.AddItem(
                   new ApplicationMenuItem(
                       EvlaLinMenus.EvlaLinManagement,
                       l["Menu:EvlaLinManagement"],
                       "/EvlaLin/Accounts/EvlaLinManagement"
                   )
               );
        }
        // Without the management permission the group stays empty and is not added, so no bare
        // EvlaLin entry appears.
        if (groupMenu.Items.Count > 0)
        {
            context.Menu.AddItem(groupMenu);

        }
    }

}
