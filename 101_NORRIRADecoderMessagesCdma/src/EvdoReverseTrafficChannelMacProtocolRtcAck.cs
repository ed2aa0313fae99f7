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
    /// This messages is sent over the reverse link to acknowledge a reservation to
    /// transmit.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.EvdoReverseTrafficChannelMacProtocolRtcAck)]
    [ParentMessage(new byte[] { 4, 0 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Reverse Traffic Channel MAC")]
    [DisplayName("RTC Ack Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoReverseTrafficChannelMacProtocolRtcAck : EvdoSignalingMessage
    {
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoReverseTrafficChannelMacProtocolRtcAck));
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
            return new EvdoReverseTrafficChannelMacProtocolRtcAck(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the
        /// EvdoReverseTrafficChannelMacProtocolRtcAck class.
        /// </summary>
        /// <param name="identity">Provides the message identity.
        /// </param>
        /// <param name="data">Provides the Frame in which the message is contained.
        /// </param>
        protected EvdoReverseTrafficChannelMacProtocolRtcAck(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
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
        }
    }
}
