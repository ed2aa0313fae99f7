using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Decoder.Messages.TravelPilot
{
    /// <summary>
    /// Used to decode a Message of type Position from its hex representation.
    /// Position identifies the longitude and latitude.
    /// </summary>
    [Serializable]
    [DisplayName("Position")]
    [Message(MessageIdentity.TravelPilotPosition)]
    [ParentMessage((byte)48, typeof(Telegram))]
    public class Position : Telegram
    {
        private Longitude m_longitude;
        private Latitude m_latitude;

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public Latitude Latitude { get { this.DecodeMessage(); return m_latitude; } internal set { this.m_latitude = value; } }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public Longitude Longitude { get { this.DecodeMessage(); return m_longitude; } internal set { this.m_longitude = value; } }

        // Can only be created by the Decoder
        /// <summary>
        /// Initializes a new instance of the Position class
        /// </summary>
        protected Position(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Called by <see cref="HierarchyManager"/> to identify the message
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(Position));
        }

        /// <summary>
        /// Called to create a Message object and initialize it with an identity and data
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Position(identity, data);
        }

        #region Decoding

        /// <summary>
        /// Called by Business Tier to decompile the message from its hex representation.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.DecodeMessage(frame, cursor);
            int convert = 1;
            var b = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (b == 'S')
            {
                convert = -1;
            }

            this.Latitude = new Latitude(PositionValue(frame, cursor, convert));
            b = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            convert = b == 'W' ? -1 : 1;
            this.Longitude = new Longitude(PositionValue(frame, cursor, convert));

        }

        private static double PositionValue(DataFrame frame, Cursor cursor, int convert)
        {
            var value = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var minorValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            return (minorValue / 1000000.0 + value) * convert;
        }

        #endregion
    }
}
