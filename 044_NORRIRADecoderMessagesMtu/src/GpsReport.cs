/*
 * Decodes the MTU GPS report, a child of the MTU internal message, from a binary frame into
 * position values. The decode override first lets the base message read its part, then reads each
 * field in a fixed order and stores it through the internal setters. The Create helpers check
 * ranges, so out-of-range numbers become the Invalid values. Every public getter calls
 * DecodeMessage() before returning its field. A static table, built once in the static
 * constructor, translates the quality byte that only version 2 reports carry.
 */
namespace NORRIRA.Decoder.Messages.Mtu
{
    #region Namespaces.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    #endregion

    #region Enumerations.

    /// <summary>
    /// Enumeration that describes the different base MTU messages.
    /// </summary>
    public enum MtuBaseMessageType
    {
        /// <summary>
        /// Gsm message.
        /// </summary>
        Gsm,
        /// <summary>
        /// Gsm v2 message.
        /// </summary>
        GsmV2,
        /// <summary>
        /// Wcdma message.
        /// </summary>
        Wcdma,
        /// <summary>
        /// Internal message.
        /// </summary>
        Internal
    }

    #endregion

    /// <summary>
    /// The attributes tie this class to its message identity, its display name and the MTU internal
    /// message type as its parent.
    /// </summary>
    [Serializable]
    [MessagePath("Mode Reports;MTU"), ParentMessage(20495 /*MTU Internal Message*/, typeof(MtuInternalMessage))]
    [Message(MessageIdentity.MtuGpsReport), DisplayName("MTU GPS Report")]
    public class GpsReport : MtuInternalMessage
    {
        #region Fields.

        /// <summary>
        /// Maps the raw quality bytes 0 to 8 onto QualityIndicator values; the static constructor
        /// fills it, so it is ready before any decode and all instances share it.
        /// </summary>
        private static Dictionary<byte, QualityIndicator> m_qualityIndicatorTranslation;

        private byte m_version;
        private uint m_gpsReadTime;
        private Latitude m_latitude;
        private Longitude m_longitude;
        private bool m_validPosition;
        private Speed m_speed;
        private Heading m_heading;
        private Altitude m_altitude;
        private int m_numberOfSatellites;
        private ushort m_pdop;
        private ushort m_hdop;
        /// <summary>
        /// Stays null unless a version 2 report carries a byte that the translation table holds.
        /// </summary>
        private QualityIndicator? m_qualityIndicator;

        #endregion

        #region Properties.

        /// <summary>
        /// Version byte, read first from the frame; a value of 2 adds the quality indicator byte at
        /// the end.
        /// </summary>
        public byte VerCookie
        {
            // Like every getter here, this calls DecodeMessage() before reading the field, while
            // the internal setter only writes the field and is what the decode override uses.
            get
            {
                DecodeMessage();

                return m_version;
            }
            internal set
            {
                m_version = value;
            }
        }

        public uint ReadTime
        {
            get
            {
                DecodeMessage();

                return m_gpsReadTime;
            }
            internal set
            {
                m_gpsReadTime = value;
            }
        }

        public Latitude Latitude
        {
            get
            {
                DecodeMessage();

                return m_latitude;
            }
            internal set
            {
                m_latitude = value;

            }
        }

        public Longitude Longitude
        {
            get
            {
                DecodeMessage();

                return m_longitude;
            }
            internal set
            {
                m_longitude = value;
            }
        }

        public bool ValidPosition
        {
            get
            {
                DecodeMessage();

                return m_validPosition;
            }
            internal set
            {
                m_validPosition = value;
            }
        }

        public Speed Speed
        {
            get
            {
                DecodeMessage();

                return m_speed;
            }
            internal set
            {
                m_speed = value;
            }
        }

        public Heading Heading
        {
            get
            {
                DecodeMessage();

                return m_heading;
            }
            internal set
            {
                m_heading = value;
            }
        }

        public Altitude Altitude
        {
            get
            {
                DecodeMessage();

                return m_altitude;
            }
            internal set
            {
                m_altitude = value;
            }
        }

        public int NumberOfSatellites
        {
            get
            {
                DecodeMessage();

                return m_numberOfSatellites;
            }
            internal set
            {
                m_numberOfSatellites = value;
            }
        }

        public ushort PDOP
        {
            get
            {
                DecodeMessage();

                return m_pdop;
            }
            internal set
            {
                m_pdop = value;
            }
        }

        public ushort HDOP
        {
            get
            {
                DecodeMessage();

                return m_hdop;
            }
            internal set
            {
                m_hdop = value;
            }
        }

        public QualityIndicator? QualityIndicator
        {
            get
            {
                DecodeMessage();

                return m_qualityIndicator;
            }
            internal set
            {
                m_qualityIndicator = value;
            }
        }

        #endregion

        #region Construction.

        /// <summary>
        /// Passes identity and frame to the base class and decodes nothing itself.
        /// </summary>
        protected internal GpsReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }

        #endregion

        #region Factory.

        /// <summary>
        /// Ignores the cursor and context and builds the message through
        /// DecodedMessage.InternalCreateMessage with this type; the new keyword hides the base
        /// class's static method of the same name.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GpsReport));
        }

        /// <summary>
        /// Simple factory that hands identity and frame to the constructor.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GpsReport(identity, data);
        }

        #endregion

        #region Decoding.

        /// <summary>
        /// Each read takes the same cursor after the base message's fields, so the statement order
        /// is the field layout: 35 bytes from the version byte through HDOP
        /// (1+4+8+8+1+2+2+4+1+2+2), plus one quality byte for version 2.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            VerCookie = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            ReadTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Latitude = CreateLatitude(DataBitConverter.ToDoubleLittleEndian(frame.Data, cursor));
            Longitude = CreateLongitude(DataBitConverter.ToDoubleLittleEndian(frame.Data, cursor));
            // Any nonzero byte counts as a valid position: 1 or 255 give true, and only 0 gives
            // false.
            ValidPosition = DataBitConverter.ToByteBigEndian(frame.Data, cursor) != 0;
            // Speed and heading are signed 16-bit values and altitude a signed 32-bit value,
            // widened to int for the range checks below.
            Speed = CreateSpeed(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            Heading = CreateHeading(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            Altitude = CreateAltitude(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            NumberOfSatellites = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PDOP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HDOP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Reads m_version directly, which the VerCookie assignment above has just set; for
            // other versions no quality byte is read and QualityIndicator keeps its earlier value,
            // null on a new report.
            if (m_version == 2)
            {
                byte qualityIndicatorValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                // A byte outside the table, such as 9, is still read but leaves the indicator
                // unset instead of throwing.
                if (m_qualityIndicatorTranslation.ContainsKey(qualityIndicatorValue))
                {
                    QualityIndicator = m_qualityIndicatorTranslation[qualityIndicatorValue];
                }
            }
        }

        /// <summary>
        /// Inclusive range check: 90.0 gives a Latitude in degrees, while 90.5 or NaN fails both
        /// comparisons and gives Latitude.Invalid.
        /// </summary>
        private static Latitude CreateLatitude(double value)
        {
            if (value >= -90 && value <= 90)
            {
                return new Latitude(value, Unit.Degree);
            }

            return Latitude.Invalid;
        }

        /// <summary>
        /// Same pattern as latitude, with an inclusive range of -180 to 180 degrees.
        /// </summary>
        private static Longitude CreateLongitude(double value)
        {
            if (value >= -180 && value <= 180)
            {
                return new Longitude(value, Unit.Degree);
            }

            return Longitude.Invalid;
        }

        /// <summary>
        /// Accepts 0 through 360 inclusive, so both 0 and 360 are kept, while -1 or 361 become
        /// Heading.Invalid.
        /// </summary>
        private static Heading CreateHeading(int value)
        {
            if (value >= 0 && value <= 360)
            {
                return new Heading(value, Unit.DegreeRelativeMissingTrueNorth);
            }

            return Heading.Invalid;
        }

        /// <summary>
        /// Treats the raw value as meters per second and compares it with the MinSpeed and MaxSpeed
        /// bounds; outside them the result is Speed.Invalid.
        /// </summary>
        private static Speed CreateSpeed(int value)
        {
            if (value >= Speed.MinSpeed.MetersPerSecond && value <= Speed.MaxSpeed.MetersPerSecond)
            {
                return new Speed(value, Unit.MeterPerSeconds);
            }

            return Speed.Invalid;
        }

        /// <summary>
        /// Treats the raw value as meters and keeps it only within MinAltitude and MaxAltitude;
        /// otherwise it returns Altitude.InvalidValue.
        /// </summary>
        private static Altitude CreateAltitude(int value)
        {
            if (value >= Altitude.MinAltitude.Meters && value <= Altitude.MaxAltitude.Meters)
            {
                return new Altitude(value, Unit.Meters);
            }

            return Altitude.InvalidValue;
        }

        #endregion

        /// <summary>
        /// Runs once before the type is first used, so the table is ready for every decode;
        /// Dictionary.Add throws on a duplicate key, so each byte can appear only once.
        /// </summary>
        static GpsReport()
        {

            m_qualityIndicatorTranslation = new Dictionary<byte, QualityIndicator>();

            m_qualityIndicatorTranslation.Add(0, Business.Positioning.QualityIndicator.NoValue);
            m_qualityIndicatorTranslation.Add(1, Business.Positioning.QualityIndicator.GpsFix);
            m_qualityIndicatorTranslation.Add(2, Business.Positioning.QualityIndicator.DifferentialGpsFix);
            m_qualityIndicatorTranslation.Add(3, Business.Positioning.QualityIndicator.PpsFix);
            m_qualityIndicatorTranslation.Add(4, Business.Positioning.QualityIndicator.RealTimeKinematic);
            m_qualityIndicatorTranslation.Add(5, Business.Positioning.QualityIndicator.FloatRealTimeKinematic);
            m_qualityIndicatorTranslation.Add(6, Business.Positioning.QualityIndicator.Estimated);
            m_qualityIndicatorTranslation.Add(7, Business.Positioning.QualityIndicator.ManualInput);
            m_qualityIndicatorTranslation.Add(8, Business.Positioning.QualityIndicator.Simulation);
        }
    }
}
