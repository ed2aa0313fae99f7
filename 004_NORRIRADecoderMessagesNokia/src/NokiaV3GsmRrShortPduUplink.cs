namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This data frame represents the GSM RR SHORT PDU uplink
    /// </summary>
    [Serializable]
    [ParentMessage(new[] { (byte)0x02, (byte)0x09, (byte)0x03 }, typeof(NokiaV3Message))]
    [Message(MessageIdentity.NokiaGsmRrShortPduUplink)]
    public class NokiaV3GsmRrShortPduUplink : NokiaV3Message
    {

        /// <summary>
        /// Identifies the specified message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The parent message context.</param>
        /// <returns>Returns identified message. If the message was not identified, the function will return a decoded message by invoking NORRIRA.Decoder.Messages.DecoderFramework.DecodedMessage.
        /// The function will based on data in the message context determine if the message is a normal message or a faulty message.
        /// If it is normal a normal message, it will create a message using MessageId.CreateDecodedMessage.
        /// If it is a faulty message, it will create a message using NORRIRA.Decoder.Messages.DecoderFramework.DecodedMessage.
        /// in either case it will look for a message descriptor that matches the hierachy of the decoded message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", 
          Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // A null cursor throws ArgumentException before the context is changed.
            if (cursor == null)
            {
                throw new ArgumentException(Resources.Message_UnknownCursorType);
            }

            // Direction and payload start go onto the incoming context before it is wrapped, so
            // both are set when the wrapper is constructed.
            originalContext.Direction = MessageDirection.Uplink;
            // No bits are skipped, so the payload begins where the cursor stands on entry.
            originalContext.PayloadStart = cursor.BitPosition;

            // The wrapper carries a new instance of this class, made by the CreateMessage below.
            var identificationContext = new Layer3IdentificationContext(originalContext,CreateMessage(MessageIdentity.NokiaGsmRrShortPduUplink, frame));

            // Rooted at RrShortPduUplinkMessage instead of UmtsLayer3Message, so the short format
            // is identified apart from the regular uplink PDU.
            return Layer3Message.IdentifyMessage(identificationContext.RelayedHierarchyManager, cursor, frame, identificationContext, typeof(RrShortPduUplinkMessage));
        }

        /// <summary>Create message.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame the message was decoded from.</param>
        /// <returns>A new message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Hides the base CreateMessage; static binding makes IdentifyMessage above call this
            // one.
            return new NokiaV3GsmRrShortPduUplink(identity, frame);
        }

        /// <summary>Decodes the message from the binary format into a structured format.</summary>
        /// <param name="frame">The frame the message originated from.</param>
        /// <param name="cursor">The cursor to keep track of were in the message we are.</param>
        /// <param name="context">The decoding context.</param>
        /// <exception cref="ArgumentException">Thrown if frame data is in incorrect format.</exception>
        /// <exception cref="System.NotSupportedException">Thrown if an unsupported IE or a an unknown type of IE.</exception>
        /// <exception cref="System.ArgumentNullException">If cursor or frame or context is null</exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Reads nothing beyond what the base decode consumes.
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>Initializes a new instance of the <see cref="NokiaV3GsmRrShortPduUplink" /> class.</summary>
        /// <param name="identity">The message identifier.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaV3GsmRrShortPduUplink(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }
}
