/*
 * Declares a module that adds no services and depends on no other module.
 */
using Ixtetor.Vcp.Modularity;

namespace Ixtetor.Vcp.Batching;

public class VcpBatchingUiModule : VcpModule
{
}
