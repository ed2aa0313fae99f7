namespace NORRIRA.Decoder.Messages.Tup
{
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Carries a random access channel request sent from the mobile towards the network.
    /// The payload is passed on to the Layer 3 decoder, that is why the identify message function
    /// will call the L3 IdentifyMessage function.
    /// </summary>
    [ParentMessage(292, typeof(TupMessage))]
    [Message(MessageIdentity.UNKNOWN)]
    [System.Serializable]
    public class TupL3RachMessage : TupMessage
    {
        #region Private fields
        /// <summary>
        /// The Uint32 valid for TUP_L3_CHANNEL_REQUEST_SRV.
        /// </summary>
        private uint frameNumber;

        /// <summary>
        /// The channel number for the on/off information.
        /// </summary>
        private IeTupChannelNumberWithoutDecoderState channelNumber;
        #endregion

        #region Public properties
        /// <summary> 
        /// Gets the Layer 1 Frame Number from the network. This is measured in 1/4600 sec) and wraps approximately every 3 hours, 33 minutes.
        /// </summary>
        public uint FrameNumber
        {
            get
            {
                return this.frameNumber;
            }

            private set
            {
                this.frameNumber = value;
            }
        }

        /// <summary>
        /// Gets the channel number field that indicates for which channel that the data should be distributed.
        /// </summary>
        public IeTupChannelNumberWithoutDecoderState ChannelNumber
        {
            get
            {
                return this.channelNumber;
            }

            private set
            {
                this.channelNumber = value;
            }
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Will decode the bytes after the custom header to extract the message information.
        /// </summary>
        /// <param name="frame">The data frame that contains the information</param>
        /// <param name="cursor">Gives the current position</param>
        /// <param name="context">A context created by <c>IdentifyMessage</c> and where this instance can store decoded data.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Make sure the new format MODEM_DATA_SUB... information is decoded.
            base.DecodeMessage(frame, cursor, context);

            this.FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.ChannelRequestFrameNumber, this.FrameNumber);

            this.ChannelNumber = new IeTupChannelNumberWithoutDecoderState();
            this.ChannelNumber.Decode(frame, cursor, context);

            context.SetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, (uint)this.ChannelNumber.ChannelNumber);
        }

        /// <summary>
        /// Identifies the message from a cursor position.
        /// </summary>
        /// <param name="manager">Identification manager to use when deciding how to identify the message.</param>
        /// <param name="cursor">The cursor pointing into the frames data.</param>
        /// <param name="frame">The frame being decoded, this contains channel and other data typically needed to identify the message correctly.</param>
        /// <param name="originalContext">The original context, not the context we are interested in working with here.</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {            
            if (cursor == null)
            {
                throw new System.ArgumentNullException("cursor");
            }

            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.UNKNOWN, frame));

            context.Direction = MessageDirection.Uplink;
            cursor.BitPosition += 6 * 8;
            context.PayloadStart = cursor.BitPosition;

            var ret = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(ChannelRequest));

            return ret;
        }

        /// <summary>
        /// Create a message instance
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The frame to decode</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TupL3RachMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the message.
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The frame with the data</param>
        protected TupL3RachMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        } 
        #endregion
    }
}
