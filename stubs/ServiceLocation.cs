/*
 * Stand-in for the CMS's service locator, not served here: the host sets Current once at start.
 */
namespace EPiServer.ServiceLocation;

public static class ServiceLocator
{
    public static IServiceProvider Current { get; set; }
}

public readonly struct Injected<T>
{
    public T Service => ServiceLocator.Current.GetRequiredService<T>();
}
