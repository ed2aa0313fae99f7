using NORRIRA.Domain.Route;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    /// <summary>
    /// The text a route's status is shown with: its flags by name, e.g. "Merged, Concatenated".
    /// </summary>
    internal static class ExtendsRouteStatus
    {
        internal static string StringValue(RouteStatus status)
        {
            return status.ToString();
        }
    }
}
