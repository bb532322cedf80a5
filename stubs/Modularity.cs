// Stand-in for Ixtetor.Vcp's modules.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Vcp.Modularity;

public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
{
    public Type[] DependedTypes { get; } = dependedTypes;
}

public record ServiceConfigurationContext(IServiceCollection Services);

public abstract class VcpModule
{
    private ServiceConfigurationContext context;

    public virtual void ConfigureServices(ServiceConfigurationContext context) { }

    public virtual void PostConfigureServices(ServiceConfigurationContext context) { }

    protected void Configure<TOptions>(Action<TOptions> configure) where TOptions : class =>
        context.Services.Configure(configure);

    public static IServiceProvider Start<TModule>() where TModule : VcpModule
    {
        var modules = new List<VcpModule>();
        Add(typeof(TModule), modules);
        var context = new ServiceConfigurationContext(new ServiceCollection());
        modules.ForEach(x => x.ConfigureServices(x.context = context));
        modules.ForEach(x => x.PostConfigureServices(context));
        return context.Services.BuildServiceProvider();
    }

    private static void Add(Type type, List<VcpModule> modules)
    {
        if (modules.Any(x => x.GetType() == type)) return;
        foreach (var dependency in type.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
            Add(dependency, modules);
        modules.Add((VcpModule)Activator.CreateInstance(type));
    }
}
