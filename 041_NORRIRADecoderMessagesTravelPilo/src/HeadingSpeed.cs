using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.TravelPilot
{
    /// <summary>
    /// Used to decode a Message of type HeadingSpeed from its hex representation.
    /// HeadingSpeed identifies the direction an speed in which a GPS position is moving.
    /// </summary>
    [Serializable]
    [DisplayName("Heading & Speed")]
    [Message(MessageIdentity.TravelPilotHeadingSpeed)]
    [ParentMessage((byte)44, typeof(Telegram))]
    public class HeadingSpeed : Telegram
    {
        private Speed m_speed;
        private Heading m_heading;

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        /// <value>The speed.</value>
        public Speed Speed { get { this.DecodeMessage(); return this.m_speed; } internal set { this.m_speed = value; } }

        /// <summary>
        /// Gets or sets the heading.
        /// </summary>
        /// <value>The heading.</value>
        public Heading Heading { get { this.DecodeMessage(); return this.m_heading; } internal set { this.m_heading = value; } }

        // Can only be created by the Decoder
        /// <summary>
        /// Initializes a new instance of the HeadingSpeed class
        /// </summary>
        protected HeadingSpeed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Called by <see cref="HierarchyManager"/> to identify the message
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(HeadingSpeed));
        }

        /// <summary>
        /// Called to create a Message object and initialize it with an identity and data
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HeadingSpeed(identity, data);
        }

        #region Decoding

        /// <summary>
        /// Called by Business Tier to decompile the message from its hex representation.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.DecodeMessage(frame, cursor);
            Speed = new Speed(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor), Unit.KilometersPerHour);
            Heading = new Heading(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
        }

        #endregion
    }
}
