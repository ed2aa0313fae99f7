// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): the old lifetime manager names, which are the Unity 5 ones.
namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// One instance per container (a singleton), disposed with the container.
    /// </summary>
    public class ContainerControlledLifetimeManager : global::Unity.Lifetime.ContainerControlledLifetimeManager
    {
    }

    /// <summary>
    /// Holds a weak reference to the instance; the container never disposes it.
    /// </summary>
    public class ExternallyControlledLifetimeManager : global::Unity.Lifetime.ExternallyControlledLifetimeManager
    {
    }
}
