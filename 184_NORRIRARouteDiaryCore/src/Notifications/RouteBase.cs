/*
 * Shared base for route notifications whose serialized value holds the route identity as text,
 * followed by the file name.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    public abstract class RouteBase : Notification
    {
        protected const int RouteIdentityIndex = 0;
        protected const int FileNameIndex = 1;

        private string routeIdentity;
        private string fileName;

        /// <summary>
        /// routeIdentity must not be null, since its ToString is called while the base constructor
        /// arguments are built.
        /// </summary>
        protected RouteBase(NotificationType notificationType, NotificationSeverity notificationSeverity, Identity routeIdentity, string fileName)
            : base(notificationType, notificationSeverity, ToSerializedValue(new[] { routeIdentity.ToString(), fileName }), UtcTime.Now)
        {
        }

        public string RouteIdentity
        {
            // Cached on first read from the serialized value, because the constructor leaves the
            // field empty; a missing part yields an empty string.
            get { if (string.IsNullOrEmpty(routeIdentity)) routeIdentity = TryGetParameterFromSerializedValue(RouteIdentityIndex); return routeIdentity; }

        }

        public string FileName
        {
            get { if (string.IsNullOrEmpty(fileName)) fileName = TryGetParameterFromSerializedValue(FileNameIndex); return fileName; }

        }
    }
}
