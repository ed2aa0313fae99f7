// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): the old UnityContainer, handing every call on to a Unity 5 container.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// A Unity container under the old name; registrations, resolution and lifetimes are those of the Unity 5 container it holds.
    /// </summary>
    public class UnityContainer : IUnityContainer
    {
        private readonly global::Unity.IUnityContainer inner;
        private readonly UnityContainer parent;

        public UnityContainer()
            : this(null, new global::Unity.UnityContainer())
        {
        }

        private UnityContainer(UnityContainer parent, global::Unity.IUnityContainer inner)
        {
            this.parent = parent;
            this.inner = inner;
            // Objects that ask for the old container interface get this container.
            inner.RegisterInstance(typeof(IUnityContainer), null, this, new global::Unity.Lifetime.ExternallyControlledLifetimeManager());
        }

        /// <summary>
        /// The Unity 5 container that does the work.
        /// </summary>
        public global::Unity.IUnityContainer InnerContainer
        {
            get { return inner; }
        }

        public IUnityContainer Parent
        {
            get { return parent; }
        }

        public IEnumerable<global::Unity.IContainerRegistration> Registrations
        {
            get { return inner.Registrations; }
        }

        public IUnityContainer RegisterType(Type from, Type to, string name, global::Unity.Lifetime.LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            inner.RegisterType(from ?? to, to, name, (global::Unity.Lifetime.ITypeLifetimeManager)lifetimeManager, ToUnity(injectionMembers).Concat(DependencyProperties(to)).ToArray());
            return this;
        }

        public IUnityContainer RegisterInstance(Type t, string name, object instance, global::Unity.Lifetime.LifetimeManager lifetime)
        {
            inner.RegisterInstance(t, name, instance, (global::Unity.Lifetime.IInstanceLifetimeManager)lifetime);
            return this;
        }

        public object Resolve(Type t, string name, params ResolverOverride[] resolverOverrides)
        {
            try
            {
                return inner.Resolve(t, name, ToUnity(resolverOverrides));
            }
            catch (global::Unity.ResolutionFailedException ex)
            {
                throw new ResolutionFailedException(t, name, ex.Message, ex);
            }
        }

        public IEnumerable<object> ResolveAll(Type t, params ResolverOverride[] resolverOverrides)
        {
            try
            {
                return global::Unity.UnityContainerExtensions.ResolveAll(inner, t, ToUnity(resolverOverrides)).ToArray();
            }
            catch (global::Unity.ResolutionFailedException ex)
            {
                throw new ResolutionFailedException(t, null, ex.Message, ex);
            }
        }

        public object BuildUp(Type t, object existing, string name, params ResolverOverride[] resolverOverrides)
        {
            try
            {
                return inner.BuildUp(t, existing, name, ToUnity(resolverOverrides));
            }
            catch (global::Unity.ResolutionFailedException ex)
            {
                throw new ResolutionFailedException(t, name, ex.Message, ex);
            }
        }

        public IUnityContainer AddExtension(UnityContainerExtension extension)
        {
            extension.Attach(this);
            ((global::Unity.UnityContainer)inner).AddExtension(extension.Adapter);
            return this;
        }

        public bool IsRegistered(Type t, string name)
        {
            return inner.IsRegistered(t, name);
        }

        public IUnityContainer CreateChildContainer()
        {
            return new UnityContainer(this, inner.CreateChildContainer());
        }

        public void Dispose()
        {
            inner.Dispose();
        }

        private static global::Unity.Injection.InjectionMember[] ToUnity(InjectionMember[] members)
        {
            return (members ?? new InjectionMember[0]).Select(m => m.ToUnity()).ToArray();
        }

        private static IEnumerable<global::Unity.Injection.InjectionMember> DependencyProperties(Type type)
        {
            if (type == null)
            {
                yield break;
            }

            foreach (var property in type.GetProperties())
            {
                var dependency = (DependencyAttribute)Attribute.GetCustomAttribute(property, typeof(DependencyAttribute));
                if (dependency != null && property.CanWrite)
                {
                    yield return new global::Unity.Injection.InjectionProperty(property.Name, new global::Unity.Injection.ResolvedParameter(property.PropertyType, dependency.Name));
                }

                var optional = (OptionalDependencyAttribute)Attribute.GetCustomAttribute(property, typeof(OptionalDependencyAttribute));
                if (optional != null && property.CanWrite)
                {
                    yield return new global::Unity.Injection.InjectionProperty(property.Name, new global::Unity.Injection.OptionalParameter(property.PropertyType, optional.Name));
                }
            }

            foreach (var constructor in type.GetConstructors())
            {
                if (Attribute.IsDefined(constructor, typeof(InjectionConstructorAttribute)))
                {
                    yield return new global::Unity.Injection.InjectionConstructor(constructor.GetParameters().Select(p => (object)new global::Unity.Injection.ResolvedParameter(p.ParameterType)).ToArray());
                }
            }

            foreach (var method in type.GetMethods())
            {
                if (Attribute.IsDefined(method, typeof(InjectionMethodAttribute)))
                {
                    yield return new global::Unity.Injection.InjectionMethod(method.Name, method.GetParameters().Select(p => (object)new global::Unity.Injection.ResolvedParameter(p.ParameterType)).ToArray());
                }
            }
        }

        private static global::Unity.Resolution.ResolverOverride[] ToUnity(ResolverOverride[] overrides)
        {
            return (overrides ?? new ResolverOverride[0]).SelectMany(o => o.ToUnity()).ToArray();
        }
    }
}
