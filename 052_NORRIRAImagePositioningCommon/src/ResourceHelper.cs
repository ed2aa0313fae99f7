using System.Globalization;
using System.Resources;

namespace NORRIRA.ImagePositioning.Common.Utility
{
    /// <summary>
    /// Reads the texts of the image positioning by key from the part's embedded resources.
    /// Written from its callers (the image reference manager), which stood nowhere.
    /// </summary>
    internal static class ResourceHelper
    {
        private static readonly ResourceManager Resources =
            new ResourceManager("NORRIRA.ImagePositioning.Common.Properties.Resources", typeof(ResourceHelper).Assembly);

        /// <summary>Gets the resource of the given key, or the default of <typeparamref name="T"/> where there is none.</summary>
        internal static T GetResource<T>(string key)
        {
            object value = Resources.GetObject(key, CultureInfo.CurrentUICulture);
            return value is T ? (T)value : default(T);
        }
    }
}
