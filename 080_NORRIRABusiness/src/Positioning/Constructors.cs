using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    // Constructors that the positioning code calls and that no file held.

    public sealed partial class Latitude
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Latitude" /> class with a value in decimal degrees.
        /// </summary>
        public Latitude(double decimalDegree)
            : base(Latitude.MinValue, Latitude.MaxValue)
        {
            this.DecimalDegree = decimalDegree;
        }
    }

    public sealed partial class Longitude
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Longitude" /> class with a value in decimal degrees.
        /// </summary>
        public Longitude(double decimalDegree)
            : base(MinValue, MaxValue)
        {
            DecimalDegree = decimalDegree;
        }

        // Written from 150's mock indoor data, its caller: a longitude in decimal degrees given as text.
        public Longitude(string decimalDegree)
            : this(decimalDegree, Unit.Degree)
        {
        }

        public Longitude(Longitude source)
            : base(source)
        {
        }
    }

    public partial class PixelPosition
    {
        public PixelPosition(PixelPosition source)
            : base(source)
        {
        }

        public PixelPosition(double x, double y)
            : this(x, y, 0)
        {
        }
    }

    public partial class Heading
    {
        /// <summary>
        /// A heading in decimal degrees.
        /// </summary>
        public Heading(double value)
            : this(value, Unit.DECIMAL_DEGREE)
        {
        }
    }

    public partial class GeographicalPosition
    {
        /// <summary>
        /// An invalid position.
        /// </summary>
        public GeographicalPosition()
            : this(Latitude.Invalid, Longitude.Invalid, Altitude.InvalidValue)
        {
        }

        public GeographicalPosition(Latitude latitude, Longitude longitude)
            : this(latitude, longitude, Altitude.InvalidValue)
        {
        }

        /// <summary>
        /// The base position holds the longitude as x, the latitude as y (decimal degrees) and the altitude in meters as z.
        /// </summary>
        public GeographicalPosition(Latitude latitude, Longitude longitude, Altitude altitude)
            : base(Unit.DecimalDegrees,
                   longitude != null && longitude.Valid ? longitude.DecimalDegreeWithDirection : double.NaN,
                   latitude != null && latitude.Valid ? latitude.DecimalDegreeWithDirection : double.NaN,
                   altitude != null ? altitude.GetAltitude(Unit.Meter) ?? double.NaN : double.NaN)
        {
            if (latitude == null)
            {
                throw new ArgumentNullException("latitude");
            }

            if (longitude == null)
            {
                throw new ArgumentNullException("longitude");
            }

            m_latitude = latitude;
            m_longitude = longitude;
            m_altitude = altitude ?? Altitude.InvalidValue;
        }
    }
}
