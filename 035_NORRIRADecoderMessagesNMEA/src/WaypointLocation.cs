using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.NMEA
{
    /// <summary>
    /// WaypointLocation message (WPL).
    /// The waypoint location message returns the location of a waypoint relative to the own ships present position.
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'W', (byte)'P', (byte)'L' }, typeof(TalkerSentence))]
    [MessageAttribute(MessageIdentity.NMEA_WaypointLocation)]
    [DisplayName("Waypoint Location")]
    public class WaypointLocation : TalkerSentence
    {
        // Each coordinate stays at its default unless both its value and its hemisphere letter are
        // present.
        private Latitude m_latitude;
        private Longitude m_longitude;
        private string m_waypointName;

        /// <summary>
        /// Gets the waypoint latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public Latitude Latitude
        {
            get
            {
                // Fills the fields from the frame before returning.
                this.DecodeMessage();
                return m_latitude;
            }
            private set
            {
                m_latitude = value;
            }
        }


        /// <summary>
        /// Gets the waypoint longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public Longitude Longitude
        {
            get
            {
                this.DecodeMessage();
                return m_longitude;
            }
            private set
            {
                m_longitude = value;
            }
        }

        /// <summary>
        /// Gets the waypoint name.
        /// </summary>
        /// <value>The waypoint name.</value>
        public string WaypointName
        {
            get
            {
                this.DecodeMessage();
                return m_waypointName;
            }
            private set
            {
                m_waypointName = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WaypointLocation"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected internal WaypointLocation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region StaticMethodsUsedInMessageCreation
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(WaypointLocation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new WaypointLocation(identity, data);
        }
        #endregion

        /// <summary>
        /// Decodes the message to find the content.
        /// </summary>
        /// <param name="frame">The data frame to read from.</param>
        /// <param name="cursor">The cursor used to read the data.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Value and hemisphere are always both read, even when one is empty, so the cursor
            // reaches the longitude and name fields in step.
            double? latitude = ByteConverter.ToDouble(frame.Data , cursor);

            byte? latitudeDirection = ByteConverter.ToByte(frame.Data , cursor);

            if (latitude != null && latitudeDirection != null)
            {
                // The value is degrees and minutes packed as ddmm.mmmm: 4807.038 N is 48° 7.038′,
                // about 48.1173 decimal degrees.
                Latitude = new Latitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree((double)latitude, (byte)latitudeDirection));
            }

            double? longitude = ByteConverter.ToDouble(frame.Data , cursor);

            byte? longitudeDirection = ByteConverter.ToByte(frame.Data , cursor);

            if (longitude != null && longitudeDirection != null)
            {
                // Longitude packs three degree digits, dddmm.mmmm: 01131.000 E is 11° 31′, about
                // 11.5167 decimal degrees.
                Longitude = new Longitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree((double)longitude, (byte)longitudeDirection));
            }

            // The name is the last field, read only after both coordinates have moved the cursor
            // past their fields.
            WaypointName = ByteConverter.ToString(frame.Data, cursor);
        }
    }
}
