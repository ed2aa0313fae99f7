/*
 * Warning-level notification that a probe was disconnected, carrying the probe name as its only
 * parameter.
 */
using NORRIRA.DataModel;
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Properties;
using System.Globalization;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    public partial class ProbeDisconnected : Notification
    {
        private const int ProbeNameIndex = 0;
        private string probeName;

        public ProbeDisconnected(string probeName)
            : base(NotificationType.ProbeDisconnected, NotificationSeverity.Warning, ToSerializedValue(new[] { probeName }), UtcTime.Now)
        {
        }

        public static Notification Parse(string serialized)
        {
            var parameters = GetParameters(serialized);
            // Split returns at least one element, so index 0 exists even when the serialized
            // string is empty.
            return new ProbeDisconnected(parameters[ProbeNameIndex]);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", Resources.ProbeDisconnected, ProbeName);
        }

        public string ProbeName
        {
            // Filled from the serialized value on first read, because the constructor never sets
            // the cache; an empty result is looked up again on each later read.
            get { if (string.IsNullOrEmpty(probeName)) probeName = TryGetParameterFromSerializedValue(ProbeNameIndex); return probeName; }
        }
    }
}
