/*
 * Progress notification for a route read, with State fixed to ReadingState.Progress and a
 * LoadCount taken without range checks, so zero or negative counts pass through.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Notification.Route
{
    public class RouteReaderProgressNotification : RouteReaderNotification
    {
        private int loadCount;

        public RouteReaderProgressNotification(Identity routeIdentity, int loadCount)
            : base(routeIdentity, ReadingState.Progress)
        {
            LoadCount = loadCount;
        }

        public int LoadCount 
        {
            get { return loadCount; }
            private set { loadCount = value; }
        }
    }
}
