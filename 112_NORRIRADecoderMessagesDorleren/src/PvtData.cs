using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business.Positioning;
using NORRIRA.Common.Dorleren;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Dorleren
{
    /// <summary>
    /// Represents a PVT data GPS packet
    /// </summary>
    [DisplayName("Position, velocity and time packet")]
    [Message(MessageIdentity.Dorleren_Packet_PvtData)]
    [ParentMessage((UInt32)DataIdentities.PvtPacket, typeof(Link1))]
    [SerializableAttribute]
    public partial class PvtData : Link1
    {
        #region Members
        /// <summary>
        /// Every field here stays at its default until a property getter runs the one-time decode.
        /// </summary>
        private Altitude m_altitude;
        private Distance m_estimatedPositionError;
        private Distance m_estimatedPositionErrorHorizontal;
        private Distance m_estimatedPositionErrorVertical;
        private Fix m_fix;
        private Latitude m_latitude;
        private Longitude m_longitude;
        private Speed m_velocity;
        private UtcTime m_gpsTime;
        /// <summary>
        /// The two speeds are kept as raw floats rather than unit-carrying types like Speed or
        /// Distance, so callers receive no unit with them.
        /// </summary>
        private float m_latSpeed;
        private float m_lonSpeed;
        #endregion

        #region Message properties
        /// <summary>
        /// Gets or sets the altitude.
        /// </summary>
        public Altitude Altitude
        {
            // Any getter triggers the shared lazy decode. After the first access, every field
            // returns the value stored by that single pass.
            get { this.DecodeMessage(); return this.m_altitude; }
            internal set { this.m_altitude = value; }
        }

        /// <summary>
        /// Gets or sets the estimated position error.
        /// </summary>
        public Distance EstimatedPositionError
        {
            // The overall, horizontal and vertical error estimates are separate values. Nothing
            // here derives one from the others.
            get { this.DecodeMessage(); return this.m_estimatedPositionError; }
            internal set { this.m_estimatedPositionError = value; }
        }

        /// <summary>
        /// Gets or sets the estimated position error horizontal.
        /// </summary>
        public Distance EstimatedPositionErrorHorizontal
        {
            get { this.DecodeMessage(); return this.m_estimatedPositionErrorHorizontal; }
            internal set { this.m_estimatedPositionErrorHorizontal = value; }
        }

        /// <summary>
        /// Gets or sets the estimated position error vertical.
        /// </summary>
        public Distance EstimatedPositionErrorVertical
        {
            get { this.DecodeMessage(); return this.m_estimatedPositionErrorVertical; }
            internal set { this.m_estimatedPositionErrorVertical = value; }
        }

        /// <summary>
        /// Gets or sets the fix.
        /// </summary>
        public Fix Fix
        {
            get { this.DecodeMessage(); return this.m_fix; }
            internal set { this.m_fix = value; }
        }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        public Latitude Latitude
        {
            get { this.DecodeMessage(); return this.m_latitude; }
            internal set { this.m_latitude = value; }
        }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        public Longitude Longitude
        {
            get { this.DecodeMessage(); return this.m_longitude; }
            internal set { this.m_longitude = value; }
        }

        /// <summary>
        /// Gets or sets the velocity.
        /// </summary>
        public Speed Velocity
        {
            get { this.DecodeMessage(); return this.m_velocity; }
            internal set { this.m_velocity = value; }
        }

        /// <summary>
        /// Gets or sets the GPS time.
        /// </summary>
        public UtcTime GpsTime
        {
            // Despite the property name, the value is held as a UtcTime.
            get { this.DecodeMessage(); return this.m_gpsTime; }
            internal set { this.m_gpsTime = value; }
        }

        /// <summary>
        /// Gets or sets the longitudal speed.
        /// </summary>
        public float LonSpeed
        {
            // LonSpeed returns m_lonSpeed and LatSpeed returns m_latSpeed. Keep each getter paired
            // with its own field when editing.
            get { this.DecodeMessage(); return this.m_lonSpeed; }
            internal set { this.m_lonSpeed = value; }
        }

        /// <summary>
        /// Gets or sets the latitudinal speed.
        /// </summary>
        public float LatSpeed
        {
            get { this.DecodeMessage(); return this.m_latSpeed; }
            internal set { this.m_latSpeed = value; }
        }
        #endregion

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The message-hierarchy manager.</param>
        /// <param name="cursor">The data frame cursor. Can safely be null.</param>
        /// <param name="data">The data frame.</param>
        /// <param name="context">The decoding context.</param>
        /// <returns>
        /// A decoded message. Null if the frame information isn't enough
        /// to decode the message or the data isn't identified.
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Must be ther by design")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // PvtData is a leaf type. It reads nothing further, so cursor and context go unused,
            // and a PvtData is always created.
            return InternalCreateMessage(manager, data, typeof(PvtData));
        }

        /// <summary>
        /// Creates an instance of this message
        /// </summary>
        /// <param name="identity">The message-identity.</param>
        /// <param name="data">The data frame.</param>
        /// <returns>a new message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Must be ther by design")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Instances come only from this factory, called by InternalCreateMessage.
            return new PvtData(identity, data);
        }
    }
}
