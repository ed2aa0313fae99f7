/*
 * Base for diary notifications that are serialized with the data contract serializer. Each one
 * carries a kind, a severity, its parameters packed into one semicolon-separated string, and a
 * timestamp kept as formatted text plus a time zone id. Subclasses pack their parameters with
 * ToSerializedValue in their constructors and read them back by index through GetParameters or
 * TryGetParameterFromSerializedValue. The Timestamp property converts between the stored text and
 * a UtcTime on every access.
 */
using System.Runtime.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.RouteDiary.Core.Contracts
{
    [DataContract]
    public class Notification : ITimestamped
    {
        private const char Separator = ';';
        /// <summary>
        /// Shared by the Timestamp getter and setter, so text written by the setter parses back
        /// with the same pattern and invariant culture.
        /// </summary>
        private const string DateTimeFormat = "yyyy:MM:dd:HH:mm:ss.fff %K";

        /// <summary>Format of a notification's text: its kind, then its parameter.</summary>
        protected const string ParameterCluster = "{0} {1}";

        [DataMember(Name = "NotificationType", IsRequired = true, Order = 0)]
        private int notificationType;

        [DataMember(Name = "NotificationSeverity", IsRequired = true, Order = 1)]
        private int notificationSeverity;

        [DataMember(Name = "SerializedValue", IsRequired = true, Order = 2)]
        private string serializedValue;

        [DataMember(Name = "Timestamp", IsRequired = true, Order = 3)]
        private string timeStamp; // We need to save the serialized format with timezone info to restore the correct 'local' time

        [DataMember(Name = "TimeZoneInfo", IsRequired = true, Order = 4)]
        private string timeZoneInfo;

        public NotificationType NotificationType
        {
            get { return (NotificationType) notificationType; }
            set { notificationType = (int) value; }
        }

        public string SerializedValue
        {
            get { return serializedValue; }
            set { serializedValue = value; }
        }

        public NotificationSeverity NotificationSeverity
        {
            get { return (NotificationSeverity) notificationSeverity; }
            set { notificationSeverity = (int) value; }
        }

        public UtcTime Timestamp
        {
            get {
                // Rebuilt on each read and never cached; FindSystemTimeZoneById throws if the
                // stored id is not known on the current machine.
                var timeStamp = System.DateTime.ParseExact(this.timeStamp, DateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
                return new UtcTime(timeStamp.ToUniversalTime(), System.TimeZoneInfo.FindSystemTimeZoneById(this.timeZoneInfo));                
            }
            set {
                // The setter writes both stored fields, so the text and the zone id always come
                // from the same UtcTime.
                timeStamp = value.ConvertedTime.ToString(DateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
                timeZoneInfo = value.TimeZoneIdentifier;
            }
        }

        /// <summary>
        /// Returns a new plain Notification with the same kind, severity, parameters and timestamp,
        /// without the concrete subclass.
        /// </summary>
        public Notification AsNotification()
        {
            return new Notification(NotificationType, NotificationSeverity, serializedValue, Timestamp);
        }

        protected Notification(NotificationType notificationType, NotificationSeverity notificationSeverity, string serializedValue, UtcTime timestamp)
        {
            NotificationType = notificationType;
            NotificationSeverity = notificationSeverity;
            SerializedValue = serializedValue;
            Timestamp = timestamp;
        }

        protected string TryGetParameterFromSerializedValue(int index)
        {
            var parameter = string.Empty;
            var parameters = GetParameters(SerializedValue);
            // An index past the last parameter yields an empty string instead of an exception.
            if (index < parameters.Length)
            {
                parameter = parameters[index];
            }

            return parameter;
        }

        /// <summary>
        /// Puts the separator only between items: {"a","b","c"} gives "a;b;c", and an empty array
        /// gives an empty string. A parameter that itself contains ';' comes back from
        /// GetParameters as two parameters.
        /// </summary>
        protected static string ToSerializedValue(string[] parameters)
        {
            var serializedValue = new System.Text.StringBuilder();
            for (var i = 0; i < parameters.Length; i++)
            {
                serializedValue.Append(parameters[i]);
                if (i < parameters.Length - 1)
                {
                    serializedValue.Append(Separator);
                }
            }
            return serializedValue.ToString();
        }

        protected static string[] GetParameters(string serialized)
        {
            return serialized.Split(new[] { Separator });
        }
    }
}
