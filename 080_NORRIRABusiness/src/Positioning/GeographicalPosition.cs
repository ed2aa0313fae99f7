/*
 * Represents a point on Earth as a latitude, longitude and altitude, and provides copying,
 * hashing, text output, great-circle distance and time-based linear interpolation between two
 * positions. Distances convert both positions to unit vectors on a sphere and scale the angle
 * between them by a radius. Interpolation works on the signed decimal degrees of each coordinate
 * and on altitude metres, measured in clock ticks between two timestamps. A single shared invalid
 * instance is kept, but callers only ever get copies of it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Business.Positioning.GeodeticReferenceSystems;
using NORRIRA.Business.Properties;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    ///   A GeographicalPosition is a point on Earth.
    ///   A position on earth is combination of a Latitude, Longitude and Altitude
    /// </summary>
    [Serializable]
    [Surrogate(typeof(GeographicalPositionSurrogate))]
    public partial class GeographicalPosition : PositionBase<GeographicalPosition>, ICloneable<GeographicalPosition>
    {
        /// <summary>
        /// Metres in one nautical mile, which is treated as one minute of arc by
        /// GetCoordinateFromAngle.
        /// </summary>
        private const double m_nauticalMile = 1852;
        private Latitude m_latitude;
        private Longitude m_longitude;
        private Altitude m_altitude;
        /// <summary>
        /// Shared template for an invalid position; it is only reached through Invalid, which
        /// copies it.
        /// </summary>
        private static GeographicalPosition m_invalid = new GeographicalPosition(Latitude.Invalid, Longitude.Invalid, Altitude.InvalidValue);

        /// <summary>
        /// Deep copy through the copy constructor, so latitude and longitude objects are not shared
        /// with this instance.
        /// </summary>
        public new GeographicalPosition Clone()
        {
            return new GeographicalPosition(this);
        }

        public GeographicalPosition(GeographicalPosition source) : base(source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            else
            {
                // Latitude and longitude are cloned so that the copy and the source hold separate
                // coordinate objects.
                m_latitude = source.Latitude.Clone();
            }

            m_longitude = source.Longitude.Clone();
            m_altitude = source.Altitude; // copy reference no need of copy constructor
        }

        private static Boolean ValidGeoCoordinate(GeographicCoordinate c)
        {
            return (c != null && c.Valid);
        }

        public static GeographicalPosition Invalid
        {
            get
            {
                // A fresh copy on every call keeps the shared m_invalid instance out of callers'
                // hands.
                return m_invalid.Clone();
            }
        }

        /// <summary>
        ///   Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        ///  A hash code for this instance
        /// </returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long")]
        public override Int32 GetHashCode()
        {
            // XOR of the three component hashes, so equal components give equal hash codes.
            return Latitude.GetHashCode() ^ Longitude.GetHashCode() ^ Altitude.GetHashCode();
        }

        public Latitude Latitude
        {
            get
            {
                return m_latitude;
            }
        }

        public Longitude Longitude
        {
            get
            {
                return m_longitude;
            }
        }

        public Altitude Altitude
        {
            get
            {
                return m_altitude;
            }
        }

        public Distance SurfaceDistance(GeographicalPosition position)
        {
            // Uses the WGS84 average Earth radius, so the result is a spherical approximation in
            // metres.
            return DistanceOnSurface(position, Wgs84Calculator.AverageRadiusMeters);
        }

        /// <summary>
        ///   Gets the distance on surface in meters. The returned value is in a direct line.
        /// </summary>
        public Distance DistanceOnSurface(GeographicalPosition position, double radius)
        {
            if (position == null)
            {
                throw new ArgumentNullException("position");
            }

            double[] distSitePoint;
            double d;
            // Both positions become unit vectors; their dot product is the cosine of the central
            // angle between them.
            distSitePoint = GetPointOnSurface(Latitude, Longitude, 1);
            double[] finalPoint = GetPointOnSurface(position.Latitude, position.Longitude, 1);
            d = (distSitePoint[0] * finalPoint[0]) + (distSitePoint[1] * finalPoint[1]) + (distSitePoint[2] * finalPoint[2]);

            // Rounding can push the dot product slightly past ±1, where Math.Acos returns NaN;
            // clamping keeps it at exactly ±1.
            if (Math.Abs(d) > 1)
            {
                d = 1 * Math.Sign(d);
            }

            // Arc length is radius times angle. Identical points give d = 1 and distance 0;
            // antipodal points give d = -1 and distance π × radius.
            Double result = radius * Math.Acos(d);
            return new Distance(result, Unit.Meter);
        }

        /// <summary>
        ///  Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        ///  A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            StringBuilder stringRepresentation = new StringBuilder();
            stringRepresentation.AppendFormat("{0} {1} {2}", Latitude.ToString(), Longitude.ToString(), Altitude.ToString());
            return stringRepresentation.ToString();
        }

        public static GeographicalPosition Interpolated(UtcTime targetTime, GeographicalPosition position1, UtcTime time1, GeographicalPosition position2, UtcTime time2)
        {
            // Starts as an invalid copy, which is returned whenever any guard below fails.
            GeographicalPosition result = GeographicalPosition.Invalid;
            // All inputs must be present, targetTime must lie in [time1, time2], and time2 > time1
            // keeps the tick divisor below above zero.
            if ((targetTime != null)
                && (position1 != null)
                && (time1 != null)
                && (position2 != null)
                && (time2 != null)
                && (position1 != GeographicalPosition.Invalid)
                && (position2 != GeographicalPosition.Invalid)
                && (targetTime.CompareTo(time1) >= 0)
                && (targetTime.CompareTo(time2) <= 0)
                && (time2 > time1)
                )
            {
                // Elapsed ticks from time1 to targetTime; every slope below is expressed per tick.
                double startSecond = targetTime.Time.Ticks - time1.Time.Ticks;

                // Latitude
                Latitude latitude;
                {
                    // Linear interpolation on signed degrees. For example, with latitude 10 at
                    // time1, 20 at time2 and targetTime halfway between them, the result is 15.
                    double slopeLatitude = (position2.Latitude.DecimalDegreeWithDirection - position1.Latitude.DecimalDegreeWithDirection) / (time2.Time.Ticks - time1.Time.Ticks);
                    latitude = new Latitude(position1.Latitude.DecimalDegreeWithDirection + (slopeLatitude * startSecond), Unit.Decimal);
                }

                // Longitude
                Longitude longitude;
                {
                    double slopeLongitude = (position2.Longitude.DecimalDegreeWithDirection - position1.Longitude.DecimalDegreeWithDirection) / (time2.Time.Ticks - time1.Time.Ticks);
                    longitude = new Longitude(position1.Longitude.DecimalDegreeWithDirection + (slopeLongitude * startSecond), Unit.Decimal);
                }

                // Altitude
                Altitude altitude;
                {
                    Double slopeAltitude;
                    Double? altitudeIncrement;

                    // A missing altitude on either side counts as 0 metres when the slope is
                    // computed.
                    slopeAltitude = (position2.Altitude.Meters ?? 0) - (position1.Altitude.Meters ?? 0);
                    slopeAltitude = slopeAltitude / (time2.Time.Ticks - time1.Time.Ticks);
                    // Lifted nullable arithmetic: if position1 has no metres value,
                    // altitudeIncrement stays null and the result altitude has no value.
                    altitudeIncrement = position1.Altitude.Meters;
                    altitudeIncrement += (slopeAltitude * startSecond);
                    altitude = new Altitude(altitudeIncrement, Unit.Meter);
                }

                result = new GeographicalPosition(latitude, longitude, altitude);
            }

            return result;
        }

        protected override int DoCompareTo(GeographicalPosition other)
        {
            return 0;
        }

        /// <summary>
        /// Converts degrees of arc to metres at one nautical mile per arc minute; 1 degree gives 60
        /// × 1852 = 111120.
        /// </summary>
        private static double GetCoordinateFromAngle(double angle)
        {
            double angleMinutes;
            double angleSeconds;
            angleMinutes = angle * 60;
            angleSeconds = angleMinutes * m_nauticalMile;
            return angleSeconds;
        }

        /// <summary>
        /// Distance from the Earth's centre (average radius plus altitude), or the
        /// InvalidCoordinate sentinel when the altitude or its metres value is missing.
        /// </summary>
        private static double GetAbsoluteAltitudeInMeters(Altitude altitude)
        {
            if (altitude == null || !altitude.Meters.HasValue)
            {
                return NORRIRA.Business.Positioning.PositionBase<NORRIRA.Business.Positioning.GeographicalPosition>.InvalidCoordinate;
            }
            else
            {
                return Wgs84Calculator.AverageRadiusMeters + altitude.Meters.Value;
            }
        }

        /// <summary>
        /// Cartesian point on a sphere of the given radius: y points to the north pole, z to
        /// latitude 0 and longitude 0, and x to longitude 90 east.
        /// </summary>
        private static double[] GetPointOnSurface(Latitude latitude, Longitude longitude, double radius)
        {
            double[] rPoint = new double[3];

            double angleLon = Radian.ToDouble(longitude.DecimalDegreeWithDirection);
            double sLon = Math.Sin(angleLon);
            double cLon = Math.Cos(angleLon);

            double angleLat = Radian.ToDouble(latitude.DecimalDegreeWithDirection);
            double cLat = Math.Cos(angleLat);
            double sLat = Math.Sin(angleLat);

            // For example, latitude 0 and longitude 0 give (0, 0, radius), and latitude 90 gives
            // (0, radius, 0).
            rPoint[0] = radius * sLon * cLat;
            rPoint[1] = radius * sLat;
            rPoint[2] = radius * cLon * cLat;

            return rPoint;
        }
    }
}
