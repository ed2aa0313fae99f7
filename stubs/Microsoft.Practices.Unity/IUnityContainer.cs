// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): the old container interface, served by Unity 5 (see UnityContainer).
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Interface defining the behavior of the Unity dependency injection container (Unity 2.x/3.x shape).
    /// </summary>
    public interface IUnityContainer : IDisposable
    {
        IUnityContainer RegisterType(Type from, Type to, string name, global::Unity.Lifetime.LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers);

        IUnityContainer RegisterInstance(Type t, string name, object instance, global::Unity.Lifetime.LifetimeManager lifetime);

        object Resolve(Type t, string name, params ResolverOverride[] resolverOverrides);

        IEnumerable<object> ResolveAll(Type t, params ResolverOverride[] resolverOverrides);

        object BuildUp(Type t, object existing, string name, params ResolverOverride[] resolverOverrides);

        IUnityContainer AddExtension(UnityContainerExtension extension);

        bool IsRegistered(Type t, string name);

        IUnityContainer Parent { get; }

        IUnityContainer CreateChildContainer();

        IEnumerable<global::Unity.IContainerRegistration> Registrations { get; }
    }
}
