namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message represents the GSM MAC PSI message seen through the Nokia interface.
    /// </summary>
    [Serializable]
    [ParentMessage(new[] { (byte)2, (byte)1, (byte)0 }, typeof(NokiaV3Message))]
    [Message(MessageIdentity.NokiaGsmMacPsi)]
    public class NokiaV3GsmMacPsiMessage : NokiaV3Message
    {
        /// <summary>
        /// The message type enum for psi message types
        /// </summary>
        private enum PsiMessageType
        {
            /// <summary>
            /// Packet System Information 3 ter
            /// </summary>
            PacketSystemInformationType3Ter = 0x3C,
            /// <summary>
            /// Packet System Information 8
            /// </summary>
            PacketSystemInformationType8 = 0x39,
            /// <summary>
            /// Packet System Information 7
            /// </summary>
            PacketSystemInformationType7 = 0x38,
            /// <summary>
            /// Packet System Information 6
            /// </summary>
            PacketSystemInformationType6 = 0x30,
            /// <summary>
            /// Packet System Information 5
            /// </summary>
            PacketSystemInformationType5 = 0x36,
            /// <summary>
            /// Packet System Information 3
            /// </summary>
            PacketSystemInformationType3 = 0x33,
            /// <summary>
            /// Packet System Information 2
            /// </summary>
            PacketSystemInformationType2 = 0x32,
            /// <summary>
            /// Packet System Information 1
            /// </summary>
            PacketSystemInformationType1 = 0x31,
            /// <summary>
            /// Packet System Information 3 quarter
            /// </summary>
            PacketSystemInformationType3Quater = 0x3D,
            /// <summary>
            /// Packet System Information 3 bis
            /// </summary>
            PacketSystemInformationType3Bis = 0x34,
            /// <summary>
            /// Packet System Information 15
            /// </summary>
            PacketSystemInformationType15 = 0x3E,
            /// <summary>
            /// Packet System Information 14
            /// </summary>
            PacketSystemInformationType14 = 0x3A,
            /// <summary>
            /// Packet System Information 13
            /// </summary>
            PacketSystemInformationType13 = 0x37
        }

        private int messageType;

        /// <summary>
        /// Gets the message type.
        /// </summary>
        /// <value>The message type.</value>
        public int MessageType  
        {   
            get { return this.messageType; }
            private set
            {
                this.messageType = value;
            }
        }

        /// <summary>
        /// Identifies the specified message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="context">The parent message context.</param>
        /// <returns>Returns identified message. If the message was not identified, the function will return a decoded message by invoking NORRIRA.Decoder.Messages.DecoderFramework.DecodedMessage.
        /// The function will based on data in the message context determine if the message is a normal message or a faulty message.
        /// If it is normal a normal message, it will create a message using MessageId.CreateDecodedMessage.
        /// If it is a faulty message, it will create a message using NORRIRA.Decoder.Messages.DecoderFramework.DecodedMessage.
        /// in either case it will look for a message descriptor that matches the hierachy of the decoded message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // A null cursor throws ArgumentException before any context is built.
            if (cursor == null)
            {
                throw new ArgumentException(Resources.Message_UnknownCursorType);
            }

            // Here the wrapper is built first, and direction and payload start are then written to
            // the wrapper rather than to the incoming context.
            var identificationContext = new Layer3IdentificationContext(context,CreateMessage(MessageIdentity.NokiaGsmMacPsi, frame));
            // Fixed to downlink for every frame of this type.
            identificationContext.Direction = MessageDirection.Downlink;
            // No bits are skipped, so the payload begins exactly where the cursor stands on entry.
            identificationContext.PayloadStart = cursor.BitPosition;

            // The hierarchy manager comes from the incoming context, and identification is rooted
            // at GprsRlcMacDownlinkMessage.
            var message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,cursor, frame, identificationContext, typeof(GprsRlcMacDownlinkMessage));

            // When layer-3 identification yields null, a generic decoded message typed to this
            // class is created in its place.
            if (message == null)
            {
                // This is the only use of the manager parameter, which is why this method carries
                // no CA1801 suppression like the other classes here.
                message = DecodedMessage.InternalCreateMessage(manager, frame, typeof(NokiaV3GsmMacPsiMessage));
            }

            return message;
        }

        /// <summary>Create message.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame the message was decoded from.</param>
        /// <returns>A new message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Hides the base CreateMessage; static binding makes IdentifyMessage above call this
            // one, so the wrapper holds an instance of this class.
            return new NokiaV3GsmMacPsiMessage(identity, frame);
        }

        /// <summary>Decodes the message from the binary format into a structured format.</summary>
        /// <param name="frame">The frame the message originated from.</param>
        /// <param name="cursor">The cursor to keep track of were in the message we are.</param>
        /// <param name="context">The decoding context.</param>
        /// <exception cref="ArgumentException">Thrown if frame data is in incorrect format.</exception>
        /// <exception cref="System.NotSupportedException">Thrown if an unsupported IE is detected.</exception>
        /// <exception cref="System.ArgumentNullException">If cursor or frame or context is <code>null</code>.</exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Reads nothing beyond what the base decode consumes.
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>Initializes a new instance of the <see cref="NokiaV3GsmMacPsiMessage"/> class.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaV3GsmMacPsiMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }
}
