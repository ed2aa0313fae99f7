/*
 * A route of type NoRoute whose name comes from the project's StringNoRoute string resource.
 */
#region Usings

using NORRIRA.Windows.Pinpoint.Common.Properties;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public class NoRoute : RouteBase
    {
        public NoRoute()
            : base(RouteType.NoRoute, Resources.StringNoRoute)
        {
        }
    }
}
