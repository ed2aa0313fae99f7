namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Class for TVP Packet Channel Request message
    /// </summary>
    [Serializable]
    [ParentMessageAttribute((ushort)TvpMessages.GsmPacketChannelRequest, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [MessageAttribute(MessageIdentity.NoMessageIdentification)]
    public class TvpGsmPacketChannelRequestMessage : TvpMessage
    {
        #region Members
        /// <summary>
        /// Gets IeiType
        /// </summary>
        private byte ieiType;

        /// <summary>
        /// Gets Length
        /// </summary>
        private byte length;
        #endregion

        #region Properties
        /// <summary>
        /// Gets IeiType
        /// </summary>
        public byte IeiType
        {
            get { return this.ieiType; }
            private set { this.ieiType = value; }
        }

        /// <summary>
        /// Gets Length
        /// </summary>
        public byte Length
        {
            get { return this.length; }
            private set { this.length = value; }
        }

        #endregion Properties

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
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, 
                                                 MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException(StringResources.MessageHandling_CursorIsNull);
            }

            Message returnMessage = null;
            byte messageType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            cursor.BitPosition += 8;

            if (messageType == 1)
            {
                Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext,
                                                                                      CreateMessage(
                                                                                                    MessageIdentity.Undefined,
                                                                                                    frame));

                context.Direction = MessageDirection.Uplink;
                context.PayloadStart = cursor.BitPosition;
                returnMessage =
                    Layer3Message.IdentifyMessage(
                                                  context.RelayedHierarchyManager, cursor, frame,
                                                  context, typeof(GprsPrachMessage));
            }
            else
            {
                returnMessage =
                    DecodedMessage.InternalIdentifyMessage(
                                                   manager, frame, cursor,
                                                   typeof(TvpGsmPacketChannelRequestMessage), originalContext, true);
            }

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
            return new TvpGsmPacketChannelRequestMessage(identity, frame);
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
            
            this.IeiType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion Private Construction

        #region Protected construction
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpGsmPacketChannelRequestMessage"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The base frame.</param>
        protected TvpGsmPacketChannelRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion Protected construction
    }
}
