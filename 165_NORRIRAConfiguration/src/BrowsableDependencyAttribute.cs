using System;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Hides the property while the dependency on another property evaluates to true.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class BrowsableDependencyAttribute : DependencyAttribute
    {
        public BrowsableDependencyAttribute(string propertyName, object value, Type evaluatorType)
            : base(propertyName, value, null, evaluatorType, BrowsableAttribute.No)
        {
        }

        public BrowsableDependencyAttribute(string propertyName, object lowerValue, object upperValue, Type evaluatorType)
            : base(propertyName, lowerValue, upperValue, evaluatorType, BrowsableAttribute.No)
        {
        }
    }
}
