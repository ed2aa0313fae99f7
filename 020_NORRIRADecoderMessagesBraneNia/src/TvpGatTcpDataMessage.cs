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
    /// TVP GAT message for TCP_Data
    /// </summary>
    [Serializable]
    [ParentMessageAttribute((ushort)TvpMessages.GatTcpData, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    [MessageAttribute(MessageIdentity.NoMessageIdentification)]
    public class TvpGatTcpDataMessage : TvpMessage
    {
        #region Data members
        /// <summary>
        /// L3Header
        /// </summary>
        private IeTvpNasL3Header l3Header;
        #endregion

        #region Properties
        /// <summary>
        /// Gets L3Header
        /// </summary>
        public IeTvpNasL3Header L3Header
        {
            get { return this.l3Header; }
            private set { this.l3Header = value; }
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
                                                                                  CreateMessage(
                                                                                                MessageIdentity.Undefined,
                                                                                                frame));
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

            context.PayloadStart = cursor.BitPosition;

            returnMessage =
                Layer3Message.IdentifyMessage(
                                              context.RelayedHierarchyManager, cursor, frame,
                                              context, typeof(GaTcpMessage));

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
            return new TvpGatTcpDataMessage(identity, frame);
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
        }
        #endregion Events

        #region Protected construction
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpGatTcpDataMessage"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The base frame.</param>
        protected TvpGatTcpDataMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion Protected construction
    }
}
