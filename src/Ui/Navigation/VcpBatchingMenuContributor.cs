/*
 * Adds a top-level Batching entry to the main menu when asked for menu contributions, reusing an
 * item of the same name instead of adding a second one. Other menus are left untouched.
 */
using System.Linq;
using System.Threading.Tasks;
using Ixtetor.Vcp.Authorization.Permissions;
using Ixtetor.Vcp.UI.Navigation;

namespace Ixtetor.Vcp.Batching.Ui.Navigation;

public class VcpBatchingMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private static async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        GetOrAddBatchingMenuParent(context.Menu, BatchingMenuNames.Prefix, "Batching");
    }
    private static ApplicationMenuItem GetOrAddBatchingMenuParent(ApplicationMenuItem parentMenu, string name, string displayName, string icon = null)
    {
        // With no icon given, AddMenu turns this default into "fa fa-layer-group".
        return GetOrAddMenu(parentMenu, name, displayName, icon: icon ?? "layer-group");
    }
    

    private static ApplicationMenuItem GetOrAddMenu(ApplicationMenuItem parentMenu, string name, string displayName, string url = null, string icon = null,
      string groupName = null, params string[] permissionNames)
    {
        // Lookup by name keeps repeated calls from adding duplicates; an existing item is returned
        // as is and the other arguments are ignored.
        var menu = parentMenu.GetMenuItemOrNull(name);
        if (menu == null)
        {
            menu = AddMenu(parentMenu, name, displayName, url, icon, groupName, permissionNames);
        }

        return menu;
    }

    private static ApplicationMenuItem AddMenu(ApplicationMenuItem parentMenu, string name, string displayName, string url = null, string icon = null,
      string groupName = null, params string[] permissionNames)
    {
        // The icon is always prefixed, so a null icon gives "fa fa-"; every item added here gets
        // order 1000.
        var menu = new ApplicationMenuItem(name, displayName, url, icon: "fa fa-" + icon, order: 1000, groupName: groupName);

        // Blank names are dropped, so an all-blank list requires no permissions; a null array
        // stays null.
        permissionNames = permissionNames?.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
        if (permissionNames is { Length: > 0 })
        {
            menu.RequirePermissions(permissionNames);
        }

        parentMenu.AddItem(menu);

        return menu;
    }
}
