using System;

namespace NORRIRA.Notification.Route
{
    public class RouteReaderOpenNotification : RouteReaderNotification
    {
        private Uri path;
        public Uri Path
        {
            get { return path; }
            private set { path = value; }
        }
    }
}
