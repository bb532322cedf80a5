/*
 * Registers the batching menu contributor in navigation options during post-configuration, after
 * the navigation, batching core and batching UI modules it depends on.
 */
using Ixtetor.Vcp.Batching.Ui.Navigation;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.UI.Navigation;

namespace Ixtetor.Vcp.Batching;

[DependsOn(
    typeof(VcpUiNavigationModule),
    typeof(VcpBatchingCoreModule),
    typeof(VcpBatchingUiModule)
    )]
public class VcpBatchingUiNavigationModule : VcpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
    }

    public override void PostConfigureServices(ServiceConfigurationContext context)
    {
        Configure<VcpNavigationOptions>(options =>
        {
            // AddLast appends it after any contributors already in the list.
            options.MenuContributors.AddLast(new VcpBatchingMenuContributor());
        });
    }
}
