namespace NORRIRA.Decoder.Messages.BraneNia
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
    /// TVP GAT L3 message for LL
    /// </summary>
    [Serializable]
    [ParentMessageAttribute((ushort)TvpMessages.GatLl, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    [MessageAttribute(MessageIdentity.TvpGatLlMessage)]
    public partial class TvpGatLlMessage : TvpMessage
    {
        /// <summary>
        /// Types of LL messages
        /// </summary>
        private enum GatLlTypes
        {
            /// <summary>
            /// GAN PD RC
            /// </summary>
            GAN_PD_RC = 0,

            /// <summary>
            /// GAN PD CSR
            /// </summary>
            GAN_PD_CSR = 1,

            /// <summary>
            /// GAN PD PSR
            /// </summary>
            GAN_PD_PSR = 2
        }

        #region Data members
        /// <summary>
        /// L3 header
        /// </summary>
        private IeTvpNasL3Header l3Header;

        /// <summary>
        /// LL header
        /// </summary>
        private L3.IeGatGaLlHeader llHeader;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the L3 header information
        /// </summary>
        public IeTvpNasL3Header L3Header
        {
            get { return this.l3Header; }
            private set { this.l3Header = value; }
        }

        /// <summary>
        /// Gets the LL header information
        /// </summary>
        public L3.IeGatGaLlHeader LlHeader
        {
            get { return this.llHeader; }
            private set { this.llHeader = value; }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Identify the payload portion of a message
        /// </summary>
        /// <param name="manager">Hierarchy manager that supplies decoder messages</param>
        /// <param name="cursor">A reference to the cursor indicating the current decode position</param>
        /// <param name="frame">
        /// A reference to the frame information which is necessary for message object creation.
        /// </param>
        /// <param name="originalContext">
        /// Layer 3Message identification context that was passed in to the routine
        /// <see cref="Message.IdentifyMessage(HierarchyManager, Cursor, Frame, MessageIdentificationContext)">
        /// Message.IdentifyMessage</see> before the attempt was made to identify a particular
        /// message type
        /// </param>
        /// <returns>
        /// The message that was identified or null if the message could not be identified
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", 
                         Justification = "Parameter not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame frame,
                                                 MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException(StringResources.MessageHandling_CursorIsNull);
            }
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext,
                                                                                  CreateMessage(MessageIdentity.Undefined, frame));
            Message returnMessage = null;
            DecoderContext unnecessaryContext = new DecoderContext();

            /* read the header bits that will tell
             * me the direction
             */
            IeTvpNasL3Header l3Header = new IeTvpNasL3Header();
            l3Header.Decode(dataFrame, cursor, unnecessaryContext);

            if (l3Header.direction == 1)
            {
                context.Direction = MessageDirection.Downlink;
            }
            else if (l3Header.direction == 0)
            {
                context.Direction = MessageDirection.Uplink;
            }

            int startPosition = cursor.BitPosition;
            L3.IeGatGaLlHeader llHeader = new L3.IeGatGaLlHeader();
            llHeader.Decode(dataFrame, cursor, unnecessaryContext);

            // move back to the beginning of the LL header
            cursor.BitPosition = startPosition;
            context.PayloadStart = cursor.BitPosition;

            /* most often m2As are RR messages, so
             * we will try and check those out first
             */
            if (llHeader.pd == (byte)GatLlTypes.GAN_PD_RC)
            {
                returnMessage =
                    Layer3Message.IdentifyMessage(
                                                  context.RelayedHierarchyManager, cursor,
                                                  frame, context, typeof(GaLlRcMessage));
            }
            else if (llHeader.pd == (byte)GatLlTypes.GAN_PD_CSR)
            {
                returnMessage =
                    Layer3Message.IdentifyMessage(
                                                  context.RelayedHierarchyManager, cursor,
                                                  frame, context, typeof(GaLlCsrMessage));
            }
            else if (llHeader.pd == (byte)GatLlTypes.GAN_PD_PSR)
            {
                returnMessage =
                    Layer3Message.IdentifyMessage(
                                                  context.RelayedHierarchyManager, cursor,
                                                  frame, context, typeof(GaLlPsrMessage));
            }

            // check to make sure that direction indicator and file/message type matched
            TvpBaseMessage.CheckLayer3Operation(returnMessage, l3Header);
            return returnMessage;
        }

        /// <summary>
        /// Create an instance of the message
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="frame">
        /// A reference to the frame information which is necessary for message object creation.
        /// </param>
        /// <returns>An instance of the message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGatLlMessage(identity, frame);
        }
        #endregion

        #region IDecodeStream methods
        /// <summary>
        /// Decode the contents of the stream
        /// </summary>
        /// <param name="frame">
        /// The DataFrame backing the message. It must not be Null
        /// </param>
        /// <param name="cursor">
        /// Cursor pointing to the place in the data frame where the message couldbe decoded
        /// </param>
        /// <param name="context">Context in which thedecode is performed</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTvpNasL3Header l3Header = new IeTvpNasL3Header();
            l3Header.Decode(frame, cursor, context);
            this.L3Header = l3Header;

            L3.IeGatGaLlHeader llHeader = new L3.IeGatGaLlHeader();
            llHeader.Decode(frame, cursor, context);
            this.LlHeader = llHeader;
        }
        #endregion Construction
    }
}
