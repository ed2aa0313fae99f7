using NORRIRA.Windows.RouteNavigatorModule.Properties;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    /// <summary>
    /// Reads a string of this module's resources by its name, in the culture the resources are set to.
    /// </summary>
    internal static class ResourceStrings
    {
        internal static string GetResourceString(string name)
        {
            return Resources.ResourceManager.GetString(name, Resources.Culture);
        }
    }
}
