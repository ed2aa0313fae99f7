namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// The QualcommNorriraRrcSignalingMessage is a subclass of the QualcommLogrecordMessage.
    /// This messages are coming in from the DataIndication message.
    /// </summary>
    [ParentMessage(2995, typeof(QualcommLogrecordMessage))]
    [Message((MessageIdentity)0)]
    [Serializable]
    public class QualcommNorriraRrcSignalingMessage : QualcommLogrecordMessage
    {
        private IeQualcommNorriraRrcSignalingPreamble qualcommHeader;

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommNorriraRrcSignalingMessage"/> class.
        /// This is for subclass initialization
        /// </summary>
        /// <param name="identity">The message identity specific to the message.</param>
        /// <param name="frame">The parent frame of the message.</param>
        protected QualcommNorriraRrcSignalingMessage(
            MessageIdentity identity,
            Frame frame)
            : base(identity, frame)
        {
        }

        #region Identification and Creation        
        /// <summary>
        /// This method is used for identification of the message for the message hierarchy.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        /// <param name="manager">The manager.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>Message: returns Message QualcommNorriraRrcSignalingMessage</returns>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            cursor = cursor ?? new Cursor<byte>(dataFrame.Length);
            Layer3IdentificationContext relayedContext = new Layer3IdentificationContext(originalContext, CreateMessage(0, frame));
            
            // Not the sequence number, but the Channel type of the RRC PDU:
            // 0 - UL CCCH
            // 1 - UL DCCH
            // 2 - DL CCCH
            // 3 - DL DCCH
            // 4 - BCCH BCH
            // 5 - BCCH FACH
            // 6 - PCCH
            // 7 - MCCH
            // 9 - (Undocumented) MASTERINFORMATIONBLOCK SIB7
            byte qualcommChannel = dataFrame.Data.ToByteLittleEndian(cursor);
            // In this layout the channel byte is the first field, with no leading skip, and it is
            // followed by 56 reserved bits. That differs from the TD-SCDMA preamble, so the two
            // offsets cannot be shared.
            cursor.BitPosition += 56; // Reserved 1, 2

            // PayloadStart must be set before relaying, so the Layer 3 decoder starts at the RRC
            // PDU and not at the preamble.
            relayedContext.PayloadStart = cursor.BitPosition;

            // Direction is set for every channel, including those that have no WCDMA RRC root
            // type.
            relayedContext.Direction = DirectionFromChannelType(qualcommChannel);
            Type rootType = RootTypeFromChannelType(qualcommChannel);
            // Channels 0 to 7 go to the WCDMA RRC decoders, and 9 and 10 get dedicated messages.
            // Any other value returns null.
            if (rootType != null)
            {
                return Layer3Message.IdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, dataFrame, relayedContext, rootType);
            }

            switch (qualcommChannel)
            {
                case 9:
                    return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommBcchBchChannel9Message));
                case 10:
                    return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommBcchBchChannel10Message));
            }

            return null;
        }

        /// <summary>
        /// Only channels 0 and 1 are uplink. Every other value, including unknown ones, counts as
        /// downlink.
        /// </summary>
        private static MessageDirection DirectionFromChannelType(byte qualcommChannel)
        {
            switch (qualcommChannel)
            {
                case 0:
                case 1:
                    return MessageDirection.Uplink;
                default:
                    return MessageDirection.Downlink;
            }
        }

        /// <summary>
        /// Null means there is no WCDMA RRC root type for the channel, and the caller then tries
        /// its own channel switch.
        /// </summary>
        private static Type RootTypeFromChannelType(byte qualcommChannel)
        {
            switch (qualcommChannel)
            {
                case 0:
                    return typeof(WcdmaRrcCcchUplinkMessage);
                case 1:
                    return typeof(WcdmaRrcDcchUplinkMessage);
                case 2:
                    return typeof(WcdmaRrcCcchDownlinkMessage);
                case 3:
                    return typeof(WcdmaRrcDcchDownlinkMessage);
                case 4:
                    return typeof(WcdmaRrcBcchBchDownlinkMessage);
                case 5:
                    return typeof(WcdmaRrcBcchFachDownlinkMessage);
                case 6:
                    return typeof(WcdmaRrcPcchDownlinkMessage);
                case 7:
                    return typeof(WcdmaRrcMcchMessage);
                default:
                    return null;
            }
        }

        /// <summary>
        /// This method create a new message from this type. The newly created message must be part of
        /// the message hierarchy. This method creates the concrete message type for the identity.
        /// </summary>
        /// <param name="identity">The identity of the message to create.</param>
        /// <param name="frame">The parent frame of the message.</param>
        /// <returns>The new concrete message for this type.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommNorriraRrcSignalingMessage(identity, frame);
        }

        #endregion Identification and Creation

        /// <summary>
        /// This is the entry point into the decode chain
        /// </summary>
        /// <param name="frame">The frame being decoded</param>
        /// <param name="cursor">Points to the first bit in the message</param>
        /// <param name="context">Holds state information for the whole decode, not just this message</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeQualcommNorriraRrcSignalingPreamble norriraRrcSignalingPreamble = new IeQualcommNorriraRrcSignalingPreamble();
            // The preamble must be fully decoded before the context is updated, because the
            // scrambling code and UARFCN below are read from it.
            norriraRrcSignalingPreamble.Decode(frame, cursor, context);

            this.QualcommHeader = norriraRrcSignalingPreamble;

            // Every message of this type overwrites the current scrambling code and downlink
            // frequency, so later decoding sees the values from the most recent preamble.
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, (uint)norriraRrcSignalingPreamble.PrimaryScramblingCode);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.UarfcnDl, (uint)norriraRrcSignalingPreamble.UarfcnDl);
        }

        /// <summary>
        /// Gets the signaling preamble that is in the message signaling header.
        /// Qualcomm Norrira Rrc signaling message header.
        /// </summary>
        public IeQualcommNorriraRrcSignalingPreamble QualcommHeader
        {
            get
            {
                return this.qualcommHeader;
            }

            private set { this.qualcommHeader = value; }
        }
    }
}
