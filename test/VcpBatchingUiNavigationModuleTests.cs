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
    private readonly IServiceProvider services = VcpModule.Start<VcpBatchingUiNavigationModule>();

    [Fact]
    public void Registers_the_contributor_last() => Assert.IsType<VcpBatchingMenuContributor>(
        services.GetRequiredService<IOptions<VcpNavigationOptions>>().Value.MenuContributors.Last.Value);

    [Fact]
    public async Task Leaves_other_menus_alone() =>
        Assert.Empty((await ApplicationMenu.BuildAsync(services, "User")).Items);
}
