namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    ///    The PC generated layer 3 CDMA message, whose header identifies the relayed layer 3 CDMA message.
    /// </summary>
    [Framework.MessageIdentification.Message(MessageIdentity.PcGeneratedCdmaLayer3)]
    [Framework.MessageIdentification.ParentMessage(17, typeof(PcGeneratedCdmaMessage))]
    [Framework.MessageIdentification.MessagePath("Layer 3 Messages;CDMA")]
    [Serializable]
    public class PcGeneratedLayer3CdmaMessage : DecodedMessage
    {
        #region Constants and Fields

        /// <summary>
        ///     FDSCH logical channel.
        /// </summary>
        private const byte LogicalChannelFdsch = 1;

        /// <summary>
        ///     RDSCH logical channel.
        /// </summary>
        private const byte LogicalChannelRdsch = 1;

        /// <summary>
        ///     The direction byte.
        /// </summary>
        private byte m_headerDirection;

        /// <summary>
        ///     The logica channel byte.
        /// </summary>
        private byte m_headerLogicalChannel;

        /// <summary>
        ///     The protocol revision byte.
        /// </summary>
        private byte m_headerProtocolRevision;

        /// <summary>
        ///     The LMT (Layer 3) type message type byte.
        /// </summary>
        private byte m_headerMessageType;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets HeaderDirection.
        /// </summary>
        public byte HeaderDirection
        {
            get
            {
                return this.m_headerDirection;
            }

            internal set
            {
                this.m_headerDirection = value;
            }
        }

        /// <summary>
        /// Gets HeaderLogicalChannel.
        /// </summary>
        public byte HeaderLogicalChannel
        {
            get
            {
                return this.m_headerLogicalChannel;
            }

            internal set
            {
                this.m_headerLogicalChannel = value;
            }
        }

        /// <summary>
        /// Gets HeaderProtocolRevision.
        /// </summary>
        public byte HeaderProtocolRevision
        {
            get
            {
                return this.m_headerProtocolRevision;
            }

            internal set
            {
                this.m_headerProtocolRevision = value;
            }
        }

        /// <summary>
        /// Gets HeaderMessageType.
        /// </summary>
        public byte HeaderMessageType
        {
            get
            {
                return this.m_headerMessageType;
            }

            internal set
            {
                this.m_headerMessageType = value;
            }
        }
        #endregion

        public override void InitializeFromContext(MessageIdentificationContext msgIdContext)
        {
            base.InitializeFromContext(msgIdContext);

            base.Context.SetInformationElementBoolean(DecoderContextInformationBoolean.PcGeneratedCdmaLayer3, true);
        }

        /// <summary>
        /// Decodes this message.
        /// </summary>
        /// <param name="frame">The frame to decode from.</param>
        /// <param name="cursor">The cursor where to start decoding.</param>
        /// <param name="context">The context which contains additional information about the message.</param>
        protected internal virtual void DecodeMessage(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            this.HeaderDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HeaderLogicalChannel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HeaderProtocolRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HeaderMessageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            context.SetInformationElementBoolean(DecoderContextInformationBoolean.CdmaHasAddedCrcInMessages, false);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="PcGeneratedLayer3CdmaMessage" /> class.
        /// </summary>
        /// <param name="identity"> Identity of the current instence</param>
        /// <param name="frame"> The frame to base the message upon </param>
        protected PcGeneratedLayer3CdmaMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }

        #region Methods

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager that is in charge of creating all relayed messages.</param>
        /// <param name="cursor">The cursor that marks the start of this message. Can be null if undecodable.</param>
        /// <param name="frame">The frame that the message will be decoded from.</param>
        /// <param name="originalContext">The context that can be used to get additional information about the message and can be set to give the children more information about the parent message.</param>
        /// <returns>The component found by the identification, or a component that cannot be decoded.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = (DataFrame)frame;

            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            var direction = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            var messageId = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            cursor.BitPosition += 2 * 4; // skip reserved bits

            // set the direction from the header
            originalContext.Direction = LookupMessageDirection(direction);

            Type t = GetBaseMessageFromHeaderFields(originalContext.Direction, messageId);

            Message result = null;

            if (t != null)
            {
                CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.PcGeneratedCdmaLayer3, frame));

                // build the relayed layer3 CDMA message
                context.PayloadStart = cursor.BitPosition;
                result = CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, t);
            }

            return result ?? InternalCreateMessage(manager, frame, typeof(CdmaLayer3Message));
        }

        /// <summary>
        /// Creates a new message to use instead of the constructor.
        /// </summary>
        /// <param name="identity">The identity to give to the message.</param>
        /// <param name="frame">The frame to create this message from.</param>
        /// <returns>The new message.</returns>
        protected new static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PcGeneratedLayer3CdmaMessage(identity, frame);
        }

        /// <summary>
        /// Will be called after all messages have been identified in the frame. Override to decode the message.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            if (this.IsDecoded)
            {
                return;
            }

            DataFrame frame = (DataFrame)this.Frame;
            var cursor = new Cursor<byte>(frame.Length);

            this.DecodeMessage(frame, cursor, this.Context);

            this.IsDecoded = true;
        }


        /// <summary>
        /// Gets the message direction base on result from identification.
        /// </summary>
        /// <param name="generatedCdmaMessageType">
        /// The generated Cdma message type.
        /// </param>
        /// <returns>
        /// The direction of the message.
        /// </returns>
        private static MessageDirection LookupMessageDirection(int generatedCdmaMessageType)
        {
            switch (generatedCdmaMessageType)
            {
                case 0:
                case 2:
                    return MessageDirection.ForwardFullDuplex;

                case 1:
                case 3:
                    return MessageDirection.ReverseHalfDuplex;
            }

            return MessageDirection.Unknown;
        }

        /// <summary>
        /// Gets the message type from header fields based on direction and logical channel.
        /// </summary>
        /// <param name="direction">
        /// The direction.
        /// </param>
        /// <param name="logicalChannel">
        /// The logical channel.
        /// </param>
        /// <returns>
        /// The type of the message.
        /// </returns>
        private static Type GetBaseMessageFromHeaderFields(MessageDirection direction, byte logicalChannel)
        {
            switch (direction)
            {
                case MessageDirection.ForwardFullDuplex:
                    switch (logicalChannel)
                    {
                        case LogicalChannelFdsch:
                            return typeof(Layer3FtchMessage);
                    }

                    return typeof(Layer3PchMessage);
                case MessageDirection.ReverseHalfDuplex:
                    switch (logicalChannel)
                    {
                        case LogicalChannelRdsch:
                            return typeof(Layer3RtchMessage);
                    }

                    return typeof(Layer3AchMessage);
            }

            return null;
        }


        #endregion
    }
}
