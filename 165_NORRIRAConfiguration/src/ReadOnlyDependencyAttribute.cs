using System;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Makes the property read-only while the dependency on another property evaluates to true.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ReadOnlyDependencyAttribute : DependencyAttribute
    {
        public ReadOnlyDependencyAttribute(string propertyName, object value, Type evaluatorType)
            : base(propertyName, value, null, evaluatorType, ReadOnlyAttribute.Yes)
        {
        }

        public ReadOnlyDependencyAttribute(string propertyName, object lowerValue, object upperValue, Type evaluatorType)
            : base(propertyName, lowerValue, upperValue, evaluatorType, ReadOnlyAttribute.Yes)
        {
        }
    }
}
