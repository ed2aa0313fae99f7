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
    /// The message TUP_L3_SYNC_CHANNEL_INFO_NTF is sent from TUP to DSP to inform DSP about system/parameters attributes that are needed for the synchronization of the MS to the network on a dedicated channel like FACCH or SACCH channel.
    /// </summary>
    [ParentMessage(289, typeof(TupMessage))]
    [Message(MessageIdentity.UNKNOWN)]
    [System.Serializable]
    public class TupL3SchMessage : TupMessage
    {
        #region Private fields
        /// <summary>
        /// Holds the value of the property ChannelNumber.
        /// </summary>
        private IeTupChannelNumberWithoutDecoderState channelNumber;

        /// <summary>
        /// Holds the value of the property OptionalFrameOffset
        /// </summary>
        private int? optionalFrameOffset;

        /// <summary>
        /// Holds the value of the property OptionalTS0Offset.
        /// </summary>
        private short? optionalTS0Offset;
        #endregion

        #region Public properties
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

        /// <summary>
        /// Gets an optional frame offset.
        /// </summary>
        public int? OptionalFrameOffset
        {
            get
            {
                return this.optionalFrameOffset;
            }

            private set
            {
                this.optionalFrameOffset = value;
            }
        }

        /// <summary>
        /// Gets an optional ts0 offset.
        /// </summary>
        public short? OptionalTS0Offset
        {
            get
            {
                return this.optionalTS0Offset;
            }

            private set
            {
                this.optionalTS0Offset = value;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Identifies the message from a cursor position.
        /// </summary>
        /// <param name="manager">Identification manager to use when deciding how to identify the message.</param>
        /// <param name="cursor">The cursor pointing into the frames data.</param>
        /// <param name="frame">The frame being decoded, this contains channel and other data typically needed to identify the message correctly.</param>
        /// <param name="originalContext">The original context, not the context we are interested in working with here.</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            Message ret = null;
            DataFrame dataFrame = frame as DataFrame;
            System.Type parent = typeof(ErrorUnknownSchReport);
            
            if (cursor == null)
            {
                throw new System.ArgumentNullException("cursor");
            }

            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.UNKNOWN, frame));
            context.Direction = MessageDirection.Downlink;

            if (dataFrame.Data.Count == 2)
            {
                cursor.BitPosition += 16;
            }
            else
            {
                // Need to do alignment, this posistion may have been unaligned
                // IE TUP_L3_REL_COMPLETING operates at the bit level instead of byte level
                cursor.BitPosition += (8 * 8);
                parent = typeof(SynchChannelInfo);
            }

            context.PayloadStart = cursor.BitPosition;

            ret = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, parent);

            return ret;
        }

        /// <summary>
        /// Create this message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame to use for the message.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TupL3SchMessage(identity, frame);
        }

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

            this.ChannelNumber = new IeTupChannelNumberWithoutDecoderState();
            this.ChannelNumber.Decode(frame, cursor, context);

            context.SetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, (uint)this.ChannelNumber.ChannelNumber);

            if (frame.Data.Count > 2)
            {
                this.OptionalFrameOffset = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);
                this.OptionalTS0Offset = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);

                context.SetInformationElementUInt32(DecoderContextInformationUInt32.SchFrameOffset, (uint)this.OptionalFrameOffset.Value);
                context.SetInformationElementUInt32(DecoderContextInformationUInt32.SchTs0Offset, (uint)this.OptionalTS0Offset.Value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the message.
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The frame with the data</param>
        protected TupL3SchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion
    }
}
