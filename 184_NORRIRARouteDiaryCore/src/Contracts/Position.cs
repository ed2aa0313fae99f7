/*
 * Geographic position with latitude, longitude and a capture time, serialized with the data
 * contract serializer. The constructor stamps the current time, and the Timestamp property
 * converts between a stored formatted string plus time zone id and a UtcTime on each access.
 */
using NORRIRA.DataModel;

namespace NORRIRA.RouteDiary.Core.Contracts
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [DataContract]
    public class Position
    {
        /// <summary>The invalid value for position coordinates.</summary>
        public const double Invalid = double.MinValue;
        /// <summary>
        /// Unlike the notification format, this pattern has no offset part, so the zone is recorded
        /// only by the separate time zone id.
        /// </summary>
        private const string DateTimeFormat = "yyyy:MM:dd:HH:mm:ss.fff";

        [DataMember(Name = "Latitude", IsRequired = true, Order = 0)]
        private double latitude;

        [DataMember(Name = "Longitude", IsRequired = true, Order = 1)]
        private double longitude;

        [DataMember(Name = "Timestamp", IsRequired = true, Order = 2)]
        private string timeStamp; // We need to save the serialized format to restore the correct 'local' time

        [DataMember(Name = "TimeZoneInfo", IsRequired = true, Order = 3)]
        private string timeZoneInfo;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "It is OK to fail")]
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
            // A new position is stamped at construction time, while a deserialized one keeps the
            // stored time that the Timestamp getter rebuilds.
            Timestamp = UtcTime.Now;
        }

        public double Latitude
        {
            get { return latitude; }
            private set { latitude = value; }
        }

        public double Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public UtcTime Timestamp
        {
            get {
                var timeStamp = System.DateTime.ParseExact(this.timeStamp, DateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
                return new UtcTime(timeStamp.ToUniversalTime(), System.TimeZoneInfo.FindSystemTimeZoneById(this.timeZoneInfo));
            }
            set {
                timeStamp = value.ConvertedTime.ToString(DateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
                timeZoneInfo = value.TimeZoneIdentifier;
            }
        }

        /// <summary>
        /// False if either coordinate holds the Invalid sentinel; any other value, out-of-range
        /// numbers included, counts as valid.
        /// </summary>
        public bool IsValid
        {
            get { return !Longitude.Equals(Invalid) && !Latitude.Equals(Invalid); }
        }
    }
}
