/*
 * Information-level notification that a route started, carrying the route identity and the file
 * name through RouteBase.
 */
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.IdentityRepository;
using NORRIRA.RouteDiary.Core.Properties;
using System.Globalization;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    public class RouteStarted : RouteBase
    {
        public RouteStarted(Identity routeIdentity, string fileName)
            : base(NotificationType.RouteStarted, NotificationSeverity.Information, routeIdentity, fileName)
        {
        }

        public static Notification Parse(string serialized)
        {
            var parameters = GetParameters(serialized);
            // Rebuilds the identity from its stored text; a value with no ';' throws
            // IndexOutOfRangeException because the file name part is absent.
            return new RouteStarted(new Identity(parameters[RouteIdentityIndex]), parameters[FileNameIndex]);            
        }

        public override string ToString()
        {
            // Shows only the file name, not the route identity.
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", Resources.RouteStarted, FileName);
        }
    }
}
