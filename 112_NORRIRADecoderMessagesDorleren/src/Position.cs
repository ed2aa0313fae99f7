using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Dorleren
{
    /// <summary>
    /// Represents a position packet from the Dorleren GPS
    /// </summary>
    [DisplayName("Position")]
    [Message(MessageIdentity.Dorleren_Position)]
    [ParentMessage((UInt32)DataIdentities.PositionPacket, typeof(Link1))]
    [SerializableAttribute]
    public class Position : Link1
    {
        #region Members
        /// <summary>
        /// These fields are filled by DecodeMessage on first access to any property, and not at
        /// construction.
        /// </summary>
        private Latitude m_latitude;
        private Longitude m_longitude;
        #endregion

        #region Message properties
        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        public Latitude Latitude
        {
            // Both getters share one decode pass. Reading either one fills latitude and longitude
            // together.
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
            // Position is a leaf type. It reads nothing further, so cursor and context go unused,
            // and a Position is always created.
            return InternalCreateMessage(manager, data, typeof(Position));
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
            // The constructor is private, so instances come only from this factory.
            return new Position(identity, data);
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            // This call must run first. It consumes the 12-byte header and the type byte, leaving
            // the cursor at byte 12 where the coordinates begin.
            base.DecodeMessage(frame, cursor);
            // Latitude comes first: the eight little-endian bytes from byte 12, tagged with
            // Unit.Radian. Swapping these two lines would swap the coordinates.
            this.Latitude = new Latitude(DataBitConverter.ToDoubleLittleEndian(frame.Data, cursor), Unit.Radian);
            // Longitude is the next eight bytes, starting at byte 20, in the same unit.
            this.Longitude = new Longitude(DataBitConverter.ToDoubleLittleEndian(frame.Data, cursor), Unit.Radian);
        }

        #region Constructor
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data-frame.</param>
        private Position(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion
    }
}
