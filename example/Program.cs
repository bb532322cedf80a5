/*
 * Builds the menu named by the first command-line argument, or the main menu when no argument is
 * given, and prints its item tree.
 */
#:project ../src/Ixtetor.Vcp.Batching.csproj
// The host's part: start the module, build a menu, print it.
using Ixtetor.Vcp.Batching;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.UI.Navigation;

var menu = await ApplicationMenu.BuildAsync(
    VcpModule.Start<VcpBatchingUiNavigationModule>(), args.FirstOrDefault() ?? StandardMenus.Main);
Console.WriteLine(menu.Name);
Print(menu, "  ");

// Walks the tree depth first, printing each item before its children and indenting two more spaces
// per level.
void Print(ApplicationMenuItem parent, string indent)
{
    foreach (var item in parent.Items)
    {
        Console.WriteLine($"{indent}{item.Name} ({item.DisplayName}, {item.Icon}, {item.Order})");
        Print(item, indent + "  ");
    }
}
