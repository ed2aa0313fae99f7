// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): the old [InjectionConstructor] attribute. Unity 5 does not know it, so
// UnityContainer.RegisterType turns the constructor that carries it into a Unity 5 InjectionConstructor with resolved parameters.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Marks the constructor that the container calls when it builds the object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class InjectionConstructorAttribute : Attribute
    {
    }
}
