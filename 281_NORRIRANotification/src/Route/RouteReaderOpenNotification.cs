/*
 * Route-reading notification that also carries the path being read; the opening flag selects
 * ReadingState.Opening when true and ReadingState.Opened when false.
 */
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Notification.Route
{
    public class RouteReaderOpenNotification : RouteReaderNotification
    {
        private Uri path;

        public RouteReaderOpenNotification(Identity routeIdentity, Uri path, bool opening)
            : base(routeIdentity, opening ? ReadingState.Opening : ReadingState.Opened)
        {
            Path = path;
        }

        public Uri Path
        {
            get { return path; }
            private set { path = value; }
        }
    }
}
