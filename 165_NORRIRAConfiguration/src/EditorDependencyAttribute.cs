using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Gives the property another editor while the dependency on another property evaluates to true.
    /// It changes how the property is edited, not whether its value is valid.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class EditorDependencyAttribute : DependencyAttribute
    {
        public EditorDependencyAttribute(string propertyName, object value, Type evaluatorType, Type editorType)
            : base(propertyName, value, null, evaluatorType, new EditorAttribute(editorType, typeof(UITypeEditor)))
        {
        }
    }
}
