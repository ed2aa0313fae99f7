namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>Defines the <see cref="QualcommEvdoMessage"/> type</summary>
    [Serializable]
    [Message(MessageIdentity.NoMessageIdentification)]
    [ParentMessageAttribute(0x107C, typeof(QualcommLogrecordMessage))]
    public class QualcommEvdoMessage : QualcommLogrecordMessage
    {
        /// <summary>Initializes a new instance of the <see cref="QualcommEvdoMessage"/> class.</summary>
        protected QualcommEvdoMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>Gets the SignalingChannel</summary>
        public IeSignalingChannel SignalingChannel { get; private set; }

        /// <summary>The IdentifyMessage</summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="frame">The frame<see cref="Frame"/></param>
        /// <param name="originalContext">The originalContext<see cref="MessageIdentificationContext"/></param>
        /// <returns>The <see cref="Message"/></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The root type is set before the relayed lookup, so EV-DO signalling is identified in
            // the CDMA layer-3 hierarchy.
            originalContext.SetActiveRelayedDecoderRootType(typeof(CdmaLayer3Message));
            DataFrame dataFrame = frame as DataFrame;

            // Without a cursor from the caller, a fresh one is sized to the frame length; the
            // frame must be a DataFrame.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            // subtract (backup) the cursor by 64 bits + 2 octets to align with octet 1 to read the LogCode
            cursor.BitPosition -= 64;
            // Together with the line above, the cursor backs up 80 bits (10 octets). It must stay
            // at least that far into the frame, or the position goes before the first octet.
            cursor.BitPosition -= 16;

            // The log code is read little-endian, unlike the big-endian subtype reads in the CDMA
            // records.
            int dataCursor = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);

            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(
                originalContext,
                CreateMessage(MessageIdentity.Undefined, frame));

            // Convert to enum value to properly identify the traffic channel type
            QualcommLogCode logCode = (QualcommLogCode)dataCursor;

            // One record type covers several EV-DO log codes, so direction comes from the log code
            // and not from the parent attribute's 0x107C alone.
            switch (logCode)
            {
                case QualcommLogCode.Evdo1xSignalingAccessChannel:
                    context.Direction = MessageDirection.FromMobile;
                    break;

                // The access and reverse traffic channels are the only uplink cases.
                case QualcommLogCode.Evdo1xSignalingReverseTrafficChannel:
                    context.Direction = MessageDirection.FromMobile;
                    break;

                default:
                    // Any other value falls here, including one that matches no named enum member,
                    // since casting an int to an enum never throws.
                    context.Direction = MessageDirection.ToMobile;
                    break;
            }

            // Advance the cursor past the header to the beginning of the message
            cursor.BitPosition += 64;
            // Together with the line above, the cursor advances 152 bits (19 octets), counted from
            // wherever the log-code read left it.
            cursor.BitPosition += 88;

            // PayloadStart is taken only after the header skip, so the relayed decoder starts at
            // the signalling message itself.
            context.PayloadStart = cursor.BitPosition;
            return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EvdoSignalingMessage));
        }

        /// <summary>The CreateMessage</summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="frame">The frame<see cref="Frame"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommEvdoMessage(identity, frame);
        }

        /// <summary>The DecodeMessage</summary>
        /// <param name="frame">The frame<see cref="DataFrame"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="context">The context<see cref="DecoderContext"/></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The signalling-channel element is read right after the base header, from the cursor
            // the base decode leaves.
            base.DecodeMessage(frame, cursor, context);

            // Get signalling channel
            IeSignalingChannel signalingChannel = new IeSignalingChannel();

            signalingChannel.Decode(frame, cursor, context);

            // SignalingChannel is assigned only after Decode returns, so an exception inside
            // Decode leaves the property unchanged.
            this.SignalingChannel = signalingChannel;
        }
    }
}
