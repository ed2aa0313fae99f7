namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Overhead message to send the reverse channel MAC protocol RRI channel coded
    /// transmissions. The MAC protocol sends a Unicast Reverse Rate Limit Message to
    /// the access terminal if it needs to limit the reverse channel rate.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit)]
    [ParentMessage(new byte[] { 4, 2 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Reverse Traffic Channel MAC")]
    [DisplayName("Unicast Reverse Rate Limit Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit : EvdoSignalingMessage
    {
        protected EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        private RateLimit rateLimit;
        private byte reserved;

        /// <summary>
        /// Identifies the passed message.
        /// </summary>
        /// <param name="manager">Provides the hierarchy manager.
        /// </param>
        /// <param name="cursor">Provides the cursor.
        /// </param>
        /// <param name="data">Provides the message Frame.
        /// </param>
        /// <param name="context">Provides the message identification context.
        /// </param>
        /// <returns>Return the identified message.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit));
        }

        /// <summary>
        /// Creates an instance of the message associated with the passed identity.
        /// </summary>
        /// <param name="identity">Provides the message identity of the object to create.
        /// </param>
        /// <param name="data">Provides the message Frame.
        /// </param>
        /// <returns>Returns an instance of the constructed message.
        /// </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit(identity, data);
        }

        /// <summary>
        /// Gets or sets the RateLimit as a RateLimit.
        /// </summary>
        public RateLimit RateLimit
        {
            get
            {
                return this.rateLimit;
            }

            internal set
            {
                this.rateLimit = value;
            }
        }

        /// <summary>
        /// Gets or sets the Reserved as a byte.
        /// </summary>
        public byte Reserved
        {
            get
            {
                return this.reserved;
            }

            internal set
            {
                this.reserved = value;
            }
        }

        /// <summary>
        /// Gets the Protocol as a Layer3Protocol.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoReverseTrafficChannelMac;
            }
        }

        /// <summary>
        /// Responsible for decoding the message.
        /// </summary>
        /// <param name="frame">Provides the message frame.
        /// </param>
        /// <param name="cursor">Provides the cursor.
        /// </param>
        /// <param name="context">Provides the decoder context.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RateLimit = (RateLimit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
