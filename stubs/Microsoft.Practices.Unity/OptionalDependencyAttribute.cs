// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): the old [OptionalDependency] attribute. Unity 5 does not know it, so
// UnityContainer.RegisterType turns each property that carries it into a Unity 5 InjectionProperty of an OptionalParameter.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Marks a property that the container sets, when it builds the object, to what it resolves for the property's type (and name),
    /// or to null when nothing of that type can be resolved.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false)]
    public sealed class OptionalDependencyAttribute : Attribute
    {
        public OptionalDependencyAttribute()
            : this(null)
        {
        }

        public OptionalDependencyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
