// Stand-in for Enterprise Library Common (Microsoft.Practices.EnterpriseLibrary.Common, .Configuration): the attribute that
// names the configuration element type of a custom listener or formatter, and the namespace's fluent-interface marker.
using System;
using System.ComponentModel;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>
    /// Names the configuration element type that describes the attributed class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            ConfigurationType = configurationType;
        }

        public Type ConfigurationType { get; private set; }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common
{
    /// <summary>
    /// Marks fluent interfaces, hiding the object members from them.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IFluentInterface
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        Type GetType();
    }
}
