/*
 * Holds the menu item name shared by the batching navigation code.
 */
namespace Ixtetor.Vcp.Batching.Ui.Navigation;

public static class BatchingMenuNames
{
    public const string Prefix = "VcpBatching";
}
