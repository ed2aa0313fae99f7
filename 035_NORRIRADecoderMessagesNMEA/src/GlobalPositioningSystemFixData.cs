namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business.Positioning;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents the GPS fix data message
    /// Id: GGA
    /// Fields: time, latitude, N/S, longitude, E/W, quality, satellites, HDOP, antenna altitude, unit,
    /// geoidal separation, unit, age of differential data, differential reference station id.
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'G', (byte)'G', (byte)'A' }, typeof(TalkerSentence))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.NMEA_GGA)]
    [DisplayName("Global Positioning System Fix Data")]
    public class GlobalPositioningSystemFixData : TalkerSentence
    {
        private TimeSpan? m_time;
        private Latitude m_latitude;
        private Longitude m_longitude;
        private GpsQualityIndicator? m_gpsQualityIndicator;
        private int? m_numberOfSatellitesInView;
        private double? m_horizontalDilutionOfPrecision;
        private Altitude m_antennaHeight;
        private Altitude m_geoidalHeight;
        private double? m_ageOfDifferentialGpsData;
        private int? m_differentialReferenceStationId;

        public TimeSpan? Time { get { this.DecodeMessage(); return m_time; } private set { m_time = value; } }

        public Latitude Latitude { get { this.DecodeMessage(); return m_latitude; } private set { m_latitude = value; } }

        public Longitude Longitude { get { this.DecodeMessage(); return m_longitude; } private set { m_longitude = value; } }

        public GpsQualityIndicator? GpsQualityIndicator { get { this.DecodeMessage(); return m_gpsQualityIndicator; } private set { m_gpsQualityIndicator = value; } }

        public int? NumberOfSatellitesInView { get { this.DecodeMessage(); return m_numberOfSatellitesInView; } private set { m_numberOfSatellitesInView = value; } }

        public double? HorizontalDilutionOfPrecision { get { this.DecodeMessage(); return m_horizontalDilutionOfPrecision; } private set { m_horizontalDilutionOfPrecision = value; } }

        /// <summary>Antenna altitude above mean sea level.</summary>
        public Altitude AntennaHeight { get { this.DecodeMessage(); return m_antennaHeight; } private set { m_antennaHeight = value; } }

        /// <summary>Geoidal separation: the geoid's height above the WGS84 ellipsoid.</summary>
        public Altitude GeoidalHeight { get { this.DecodeMessage(); return m_geoidalHeight; } private set { m_geoidalHeight = value; } }

        /// <summary>Seconds since the last differential update.</summary>
        public double? AgeOfDifferentialGpsData { get { this.DecodeMessage(); return m_ageOfDifferentialGpsData; } private set { m_ageOfDifferentialGpsData = value; } }

        public int? DifferentialReferenceStationId { get { this.DecodeMessage(); return m_differentialReferenceStationId; } private set { m_differentialReferenceStationId = value; } }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GlobalPositioningSystemFixData));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GlobalPositioningSystemFixData(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            this.Time = ByteConverter.ToTime(frame.Data, cursor);

            double? latitude = ByteConverter.ToDouble(frame.Data, cursor);
            byte? northSouth = ByteConverter.ToByte(frame.Data, cursor);
            if (null != latitude && null != northSouth)
            {
                this.Latitude = new Latitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree(latitude.Value, (byte)northSouth));
            }

            double? longitude = ByteConverter.ToDouble(frame.Data, cursor);
            byte? eastWest = ByteConverter.ToByte(frame.Data, cursor);
            if (null != longitude && null != eastWest)
            {
                this.Longitude = new Longitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree(longitude.Value, (byte)eastWest));
            }

            int? quality = ByteConverter.ToInt32(frame.Data, cursor);
            this.GpsQualityIndicator = quality.HasValue ? (GpsQualityIndicator)quality.Value : (GpsQualityIndicator?)null;
            this.NumberOfSatellitesInView = ByteConverter.ToInt32(frame.Data, cursor);
            this.HorizontalDilutionOfPrecision = ByteConverter.ToDouble(frame.Data, cursor);

            // Both heights are given in metres ('M' follows each).
            double? antenna = ByteConverter.ToDouble(frame.Data, cursor);
            ByteConverter.ToByte(frame.Data, cursor);
            if (antenna.HasValue)
            {
                this.AntennaHeight = new Altitude(antenna.Value);
            }

            double? geoid = ByteConverter.ToDouble(frame.Data, cursor);
            ByteConverter.ToByte(frame.Data, cursor);
            if (geoid.HasValue)
            {
                this.GeoidalHeight = new Altitude(geoid.Value);
            }

            this.AgeOfDifferentialGpsData = ByteConverter.ToDouble(frame.Data, cursor);
            this.DifferentialReferenceStationId = ByteConverter.ToInt32(frame.Data, cursor);
        }

        private GlobalPositioningSystemFixData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
