using System; using System.Diagnostics.CodeAnalysis; using System.Collections.Generic; using System.Linq; using System.Text; using NORRIRA.Decoder.Framework; using NORRIRA.DataModel; using NORRIRA.Decoder.Framework.MessageIdentification; using NORRIRA.Configuration; using NORRIRA.IdentityRepository; using NORRIRA.Decoder.Messages.L3; namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Support for GSM RR DCCH Message.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable]
    [ParentMessage(42, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpGsmRrDcchMessageIdentity)]
    public class TvpGsmRrDcchMessage : TvpMessage
    {
        #region Fields
        private IeTvpNasL3Header header;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Header information element.
        /// </summary>
        public IeTvpNasL3Header Header
        {
            get{return header;}
            private set{header = value;}
        }
        #endregion

        #region Methods

        /// <summary>
        /// Identifies the message, uses the first bytes in the data frame to locate a message type that
        /// understands how to decode the frame.
        /// Parses the TvpNasL3Header to get the latter layer 3 message.
        /// </summary>
        /// <param name="manager">Hierarchy manager used when no layer 3 message could be identified.</param>
        /// <param name="cursor">Cursor pointed at the first bit of the the frame.</param>
        /// <param name="frame">The frame that is to be decoded.</param>
        /// <param name="originalContext">The original identification context, for the message.</param>
        /// <returns>The message that could be decoded from the data frame.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            Layer3IdentificationContext context;
            if (cursor != null)
            {
                context = new Layer3IdentificationContext(originalContext, TvpGsmRrDcchMessage.CreateMessage(MessageIdentity.TvpGsmRrDcchMessageIdentity, frame));
            }
            else
            {
                throw new ArgumentNullException("cursor");
            }

            IeTvpNasL3Header iehead = new IeTvpNasL3Header();
            iehead.Decode(dataFrame, cursor, new DecoderContext());

            switch (iehead.direction)
            {
                case 0x00:
                    context.Direction = MessageDirection.Uplink;
                    break;
                case 0x01:
                    context.Direction = MessageDirection.Downlink;
                    break;
            }
            context.PayloadStart = cursor.BitPosition;

            context.LogicalChannel = AirInterfaceLogicalChannel.Dcch;
            Message message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));
            TvpBaseMessage.CheckLayer3Operation(message, iehead);

            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpGsmRrDcchMessage));
            }
            return message;
        }

        /// <summary>
        /// <see cref="MessageFactory"/>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmRrDcchMessage(identity, frame);
        }

        /// <summary>
        /// Decodes the message from the data cursor.
        /// </summary>
        /// <param name="frame">Frame containing the message.</param>
        /// <param name="cursor">Position of the first byte in the message - This is where the message defintion should start reading.</param>
        /// <param name="context">Decoder context, holds the state fo the reader.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTvpNasL3Header iehead = new IeTvpNasL3Header();
            iehead.Decode(frame, cursor, context);
            Header = iehead;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpGsmRrDcchMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The frame that is to be decoded.</param>
        protected TvpGsmRrDcchMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        { 
        }
        #endregion
    }
}
