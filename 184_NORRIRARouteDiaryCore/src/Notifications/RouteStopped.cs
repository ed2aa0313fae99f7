using System;
using System.Globalization;
using NORRIRA.IdentityRepository;
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Properties;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    /// <summary>
    /// Notification sent when a route is stopped.
    /// </summary>
    public class RouteStopped : RouteBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RouteStopped"/> class.
        /// </summary>
        /// <param name="routeIdentity">Identity of the route.</param>
        /// <param name="fileName">Name of the route file.</param>
        public RouteStopped(Identity routeIdentity, string fileName)
            : base(NotificationType.RouteStopped, NotificationSeverity.Information, routeIdentity, fileName)
        {
        }

        /// <summary>
        /// Parses the given value to a <see cref="RouteStopped"/> instance.
        /// </summary>
        /// <param name="serialized">String representation of this instance</param>
        /// <returns>A <see cref="Notification"/> that represents the object that was encoded in <paramref name="serialized"/>.</returns>
        public static Notification Parse(string serialized)
        {
            var parameters = GetParameters(serialized);
            return new RouteStopped(new Identity(parameters[0]), parameters[1]);
        }

        /// <summary>
        /// Returns a string that represents the current notification.
        /// </summary>
        /// <returns>A string that represents the current notification.</returns>
        public override string ToString()
        {
            return String.Format(CultureInfo.InvariantCulture, ParameterCluster, Resources.RouteStopped, FileName);
        }
    }
}
