// Stand-in for Ixtetor.Vcp's menu permissions.
using Ixtetor.Vcp.UI.Navigation;

namespace Ixtetor.Vcp.Authorization.Permissions;

public static class MenuItemPermissionExtensions
{
    public static void RequirePermissions(this ApplicationMenuItem item, params string[] permissionNames) =>
        item.PermissionNames.AddRange(permissionNames);
}
