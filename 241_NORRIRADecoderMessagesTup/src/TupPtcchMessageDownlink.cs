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
    /// DSP sends this downlink message to TUP after a 'Physical Information' message has been received from the network.
    /// </summary>
    /// <remarks><c>Note!</c> This is a GPRS/EDGE message, but its message ID was moved when the GSM L3 messages were added. To get downlink GSM L3 messages handled the 0x0136 message was moved to above 0x0120.</remarks>
    [ParentMessage(338, typeof(TupMessage))]
    [Message(MessageIdentity.UNKNOWN)]
    [System.Serializable]
    public class TupPtcchMessageDownlink : TupMessage
    {
        #region Private fields
        /// <summary>
        /// 2: "PTCCH_EMPTY",
        /// </summary>
        private byte reportType;
        #endregion

        #region Public properties
        /// <summary>
        /// 2: "PTCCH_EMPTY"
        /// </summary>
        public byte ReportType
        {
            get
            {
                return this.reportType;
            }

            private set
            {
                this.reportType = value;
            }
        }
        #endregion
        
        #region Protected methods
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

            if (cursor == null)
            {
                throw new System.ArgumentNullException("cursor");
            }

            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.UNKNOWN, frame));
            cursor.BitPosition += 8;	// Skip the flags field
            context.PayloadStart = cursor.BitPosition;

            context.Direction = MessageDirection.Downlink;

            ret = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(GprsRlcMacPtcchMessage));

            // If the L3 message can not be identified create a generic message.
            if (ret == null)
            {
                ret = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TupPtcchMessageDownlink));
            }

            return ret;
        }

        /// <summary>
        /// Create a message instance
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The frame with the data</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TupPtcchMessageDownlink(identity, frame);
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

            this.ReportType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Initializes a new instance of the message.
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The frame with the data</param>
        protected TupPtcchMessageDownlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { 
        } 
        #endregion
    }
}
