/*
 * Checks that starting the batching navigation module registers the batching menu contributor
 * after every other contributor. It also checks that the contributor adds exactly one batching
 * item to the main menu, even when run twice, and nothing to other menus.
 */
using System;
using System.Threading.Tasks;
using Ixtetor.Vcp.Batching.Ui.Navigation;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.UI.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;

namespace Ixtetor.Vcp.Batching.Tests;

public class VcpBatchingUiNavigationModuleTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so each test gets its own freshly started
    /// provider.
    /// </summary>
    private readonly IServiceProvider services = VcpModule.Start<VcpBatchingUiNavigationModule>();

    [Fact]
    public void Registers_the_contributor_last() => Assert.IsType<VcpBatchingMenuContributor>(
        services.GetRequiredService<IOptions<VcpNavigationOptions>>().Value.MenuContributors.Last.Value);

    [Fact]
    public async Task Adds_the_batching_item_once_to_the_main_menu_only()
    {
        var menu = await ApplicationMenu.BuildAsync(services, StandardMenus.Main);
        // BuildAsync has already run the registered contributor on this menu, so this second run
        // checks that the item is not added twice.
        await new VcpBatchingMenuContributor().ConfigureMenuAsync(new(menu));
        var item = Assert.Single(menu.Items);
        Assert.Equal(("VcpBatching", "Batching", "fa fa-layer-group", 1000), (item.Name, item.DisplayName, item.Icon, item.Order));
        // A menu with any other name, here "User", must come out with no items.
        Assert.Empty((await ApplicationMenu.BuildAsync(services, "User")).Items);
    }
}
