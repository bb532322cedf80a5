// Stand-in for Ixtetor.Vcp's UI navigation.
using Ixtetor.Vcp.Modularity;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Ixtetor.Vcp.UI.Navigation;

public class VcpUiNavigationModule : VcpModule;

public static class StandardMenus
{
    public const string Main = "Main";
}

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public record MenuConfigurationContext(ApplicationMenu Menu);

public class VcpNavigationOptions
{
    public LinkedList<IMenuContributor> MenuContributors { get; } = new();
}

public class ApplicationMenuItem(string name, string displayName, string url = null, string icon = null, int order = 0,
    string groupName = null)
{
    public string Name { get; } = name;
    public string DisplayName { get; } = displayName;
    public string Icon { get; } = icon;
    public int Order { get; } = order;
    public List<string> PermissionNames { get; } = [];
    public List<ApplicationMenuItem> Items { get; } = [];

    public ApplicationMenuItem GetMenuItemOrNull(string name) => Items.Find(x => x.Name == name);

    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class ApplicationMenu(string name) : ApplicationMenuItem(name, name)
{
    public static async Task<ApplicationMenu> BuildAsync(IServiceProvider services, string name)
    {
        var menu = new ApplicationMenu(name);
        foreach (var contributor in services.GetRequiredService<IOptions<VcpNavigationOptions>>().Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(new(menu));
        }
        return menu;
    }
}
