// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): the old [InjectionMethod] attribute. Unity 5 does not know it, so
// UnityContainer.RegisterType turns each method that carries it into a Unity 5 InjectionMethod with resolved parameters.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Marks a method that the container calls, when it builds the object, with what it resolves for each parameter's type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class InjectionMethodAttribute : Attribute
    {
    }
}
