using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.TravelPilot
{
    /// <summary>
    /// Used to decode a Message of type GpsTime from its hex representation.
    /// GpsTime identifies the time and date that a GPS position was taken.
    /// </summary>
    [Serializable]
    [DisplayName("GPS Time")]
    [Message(MessageIdentity.TravelPilotGpsTime)]
    [ParentMessage((byte)55, typeof(Telegram))]
    public class GpsTime : Telegram
    {
        private DateTime m_dateTime;

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>The time.</value>
        public DateTime DateTime { get { this.DecodeMessage(); return m_dateTime; } internal set { this.m_dateTime = value; } }

        // Can only be created by the Decoder
        /// <summary>
        /// Initializes a new instance of the GpsTIme class
        /// </summary>
        protected GpsTime(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Called by <see cref="HierarchyManager"/> to identify the message
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(GpsTime));
        }

        /// <summary>
        /// Called to create a Message object and initialize it with an identity and data
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GpsTime(identity, data);
        }

        #region Decoding

        /// <summary>
        /// Called by Business Tier to decompile the message from its hex representation.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.DecodeMessage(frame, cursor);

            int deciSecond = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int fullyear = DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 2000;
            int month = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int day = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int hour = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int minute = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int second = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.DateTime = new DateTime(fullyear, month, day, hour, minute, second, DateTimeKind.Utc);
        }

        #endregion
    }
}
