namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.DataModel;

    /// <summary>
    /// Helper class for property queries on an aggregated Route (i.e. not streaming).
    /// </summary>
    internal static class PropertyHelper
    {
        /// <summary>
        /// Gets the specified property value as string.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>The value of the property with name <paramref name="propertyName"/>. If property could not be found the default value is returned.</returns>
        public static string GetProperty(IEnumerable<Property> collection, string propertyName)
        {
            return (from prop in collection
                    where prop.Name == propertyName
                    let value = prop.Value as string
                    select value).FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// Gets the specified property value.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>The value of the property with name <paramref name="propertyName"/> as the <typeparamref name="T"/> type.
        /// If property could not be found the default of <typeparamref name="T"/> is returned.</returns>
        public static T GetProperty<T>(IEnumerable<Property> collection, string propertyName) where T : class
        {
            return (from prop in collection
                    where prop.Name == propertyName
                    let value = prop.Value as T
                    select value).FirstOrDefault();
        }
    }
}
