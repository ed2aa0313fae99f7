/*
 * Converts a GeographicalPosition to and from a flat data-contract form of three doubles. The
 * internal constructor copies latitude, longitude and altitude into the fields, writing an
 * out-of-range marker for an invalid coordinate and NaN for a missing altitude. After
 * deserialization, RealObject rebuilds a GeographicalPosition and range-checks each field, so
 * those markers come back as invalid values. Members in the incoming data that this contract does
 * not declare are kept in ExtensionData.
 */
namespace NORRIRA.Business.Positioning
{
    #region Using Directives

    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Serialization;

    #endregion

    /// <summary>
    /// This class serves as a surrogate object for data contract serialization
    /// of a GeographicalPosition.
    /// </summary>
    [DataContract(Name = "Position", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class GeographicalPositionSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// Lies outside both the latitude range -90..90 and the longitude range -180..180, so the
        /// range tests in RealObject turn it back into Latitude.Invalid or Longitude.Invalid.
        /// </summary>
        private const double insaneOutOfRange = -20000;

        /// <summary>
        /// Gets the real object for the current GeographicalPositionSurrogate.
        /// </summary>
        /// <value>The real object for the current GeographicalPositionSurrogate.</value>
        public object RealObject
        {
            get
            {
                // When all three fields are zero, the result is the parameterless
                // GeographicalPosition rather than one built from coordinates, so a position of
                // exactly 0, 0, 0 returns as that default.
                if (AllPositionsZero())
                {
                    return new GeographicalPosition();
                }

                Latitude latitude = CreateLatitudeObjectAndTestRange();
                Longitude longitude = CreateLongitudeObjectAndTestRange();
                Altitude altitude = CreateAltitudeObjectAndTestRange();
                return new GeographicalPosition(latitude, longitude, altitude);
            }
        }

        internal GeographicalPositionSurrogate(GeographicalPosition position)
        {
            StoreLatitudeAndCompensateForInvalid(position.Latitude);
            StoreLongitudeAndCompensateForInvalid(position.Longitude);
            StoreAltitude(position.Altitude);
        }

        private Altitude CreateAltitudeObjectAndTestRange()
        {
            // A NaN altitude fails both comparisons, so a missing altitude written by
            // StoreAltitude returns as Altitude.InvalidValue.
            if ((m_altitude >= Altitude.MinAltitude.Meters) && (m_altitude <= Altitude.MaxAltitude.Meters))
            {
                return new Altitude(m_altitude);
            }

            return Altitude.InvalidValue;
        }

        private Longitude CreateLongitudeObjectAndTestRange()
        {
            if ((m_longitude >= -180) && (m_longitude <= 180))
            {
                return new Longitude(m_longitude);
            }

            return Longitude.Invalid;
        }

        private bool AllPositionsZero()
        {
            return (m_latitude == 0) && (m_longitude == 0) && (m_altitude == 0);
        }

        private Latitude CreateLatitudeObjectAndTestRange()
        {
            if ((m_latitude >= -90) && (m_latitude <= 90))
            {
                return new Latitude(m_latitude);
            }

            return Latitude.Invalid;
        }

        private void StoreAltitude(Altitude alt)
        {
            // NaN marks a missing altitude, because the data member is a plain double and cannot
            // hold null.
            m_altitude = alt.Meters != null ? (double)alt.Meters : double.NaN;
        }

        private void StoreLatitudeAndCompensateForInvalid(Latitude lat)
        {
            if (lat.Valid)
            {
                // Only a valid latitude is copied as it is; an invalid one gets the out-of-range
                // marker so the invalid state survives serialization.
                m_latitude = lat.DecimalDegreeWithDirection;
                return;
            }
            m_latitude = insaneOutOfRange;
        }

        private void StoreLongitudeAndCompensateForInvalid(Longitude lon)
        {
            if (lon.Valid)
            {
                m_longitude = lon.DecimalDegreeWithDirection;
            }
            else
            {
                m_longitude = insaneOutOfRange;
            }
        }

        /// <summary>
        /// The data members are written in the order latitude, longitude, altitude, and their names
        /// form part of the serialized contract.
        /// </summary>
        [DataMember(Name = "Latitude", Order = 0)]
        internal double m_latitude;
        [DataMember(Name = "Longitude", Order = 1)]
        internal double m_longitude;
        [DataMember(Name = "Altitude", Order = 2)]
        internal double m_altitude;
        /// <summary>
        /// Holds the members of the incoming data that have no matching data member, so they can be
        /// written out again unchanged.
        /// </summary>
        private ExtensionDataObject m_extensionData;

        /// <summary>
        /// Gets or sets the object holder for the data contract serializer.
        /// </summary>
        /// <returns>The object containing the extension data which doesn't
        /// have a corresponding data member.</returns>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return m_extensionData;
            }

            set
            {
                m_extensionData = value;
            }
        }
    }
}
