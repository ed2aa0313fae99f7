namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message represents GSM MAC_EGPRS-EPRACH message seen through the Nokia interface.
    /// </summary>
    [Serializable]
    [ParentMessage(new[] { (byte)2, (byte)2, (byte)1 }, typeof(NokiaV3Message))]
    [Message(MessageIdentity.NokiaGsmMacEgprsEprach)]
    public class NokiaV3GsmMacEgprsEprach : NokiaV3Message
    {
        // Set only by DecodeMessage; null until then.
        private IeStartingTime startingTime;
        // Set only by DecodeMessage; zero until then.
        private byte trainingSequenceType;

        /// <summary>
        /// Gets the Starting Time information element.
        /// </summary>
        /// <value>The Starting Time information element.</value>
        public IeStartingTime StartingTime  
        {   
            get { return this.startingTime; }
            private set
            {
                this.startingTime = value;
            }
        }

        /// <summary>
        /// Gets training sequence.
        /// </summary>
        /// <value>The training sequence.</value>
        public byte TrainingSequenceType  
        {   
            get { return this.trainingSequenceType; }
            private set
            {
                this.trainingSequenceType = value;
            }
        }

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

            originalContext.Direction = MessageDirection.Uplink;
            // Payload start is read after this 29-bit skip; swapping the two lines would make
            // layer-3 decoding start 29 bits early.
            cursor.BitPosition += 29;
            originalContext.PayloadStart = cursor.BitPosition;

            // The wrapper carries a new instance of this class, made by the CreateMessage below.
            var identificationContext = new Layer3IdentificationContext(originalContext,CreateMessage(MessageIdentity.NokiaGsmMacEgprsEprach, frame));
            // The logical channel is set on the wrapper only, after it has been built.
            identificationContext.LogicalChannel = AirInterfaceLogicalChannel.EgprsPacketRandomAccessChannel;
            // Uses the wrapper's relayed manager, not the manager parameter, and roots
            // identification at GprsEgprsPrachMessage.
            return Layer3Message.IdentifyMessage(identificationContext.RelayedHierarchyManager, cursor, frame, identificationContext, typeof(GprsEgprsPrachMessage));
        }

        /// <summary>Create message.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame the message was decoded from.</param>
        /// <returns>A new message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Hides the base CreateMessage; static binding makes IdentifyMessage above call this
            // one.
            return new NokiaV3GsmMacEgprsEprach(identity, frame);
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
            // Runs first, because the fields below are read from wherever the base decode leaves
            // the cursor.
            base.DecodeMessage(frame, cursor, context);

            var startingTime = new IeStartingTime();
            startingTime.Decode(frame, cursor, context);
            // Must come before the next line, which computes the frame number from this property
            // rather than from the local.
            StartingTime = startingTime;
            // The derived frame number is stored on the shared decoder context.
            base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.FrameNumber,CalculateFrameNumberFromStartingTime(StartingTime));

            // Five bits separate the starting time from the training sequence byte.
            cursor.BitPosition += 5;

            TrainingSequenceType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        /// <summary>Initializes a new instance of the <see cref="NokiaV3GsmMacEgprsEprach"/> class.</summary>
        /// <param name="identity">The message identifier.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaV3GsmMacEgprsEprach(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }
}
