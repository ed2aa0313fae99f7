/*
 * Identifies and decodes two TVP-wrapped message kinds, a GSM synchronisation-channel report and a
 * NAS message. Each IdentifyMessage decodes an IeTvpNasL3Header with a throwaway DecoderContext
 * and fills a Layer3IdentificationContext with direction and payload start. It then relays the
 * cursor into Layer3Message.IdentifyMessage with a chosen root type and passes the result and the
 * header to TvpBaseMessage.CheckLayer3Operation. DecodeMessage decodes the header again, this time
 * with the real context, and keeps it in Header. The cursor is shared state: every read advances
 * it, so skips and rewinds decide where each payload begins.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

// ReSharper disable ExpressionIsAlwaysNull


#pragma warning disable 1591


namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Message(MessageIdentity.TvpGsmRrSchSyncMessage)]
    [ParentMessage(MessageIdentity.TvpWcdmaRrcRbStateMessage, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable]
    public class TvpGsmRrSchMessage
        : TvpMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            var dataFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new System.ArgumentNullException();
            }

            var context = new Layer3IdentificationContext(
                originalContext,
#pragma warning disable 618
                CreateMessage(MessageIdentity.TvpGsmRrSchSyncMessage, frame));
#pragma warning restore 618

            // Header
            var tmpHeader = new IeTvpNasL3Header();
            tmpHeader.Decode(dataFrame, cursor, new DecoderContext());

            // Direction is fixed to downlink here, whatever the header holds.
            context.Direction = MessageDirection.Downlink;

            Message payload;

            // A length field two bytes long selects the error-report root type and starts it
            // directly after the header. Any other length first skips 64 TVP bits and decodes
            // synchronisation-channel info, with PayloadStart set after the skip.
            if (tmpHeader.ieLength.Length == 2)
            {
                payload = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(ErrorUnknownSchReport));
            }
            else
            {
                cursor.BitPosition += 64;   // Skip TVP stuff

                context.PayloadStart = cursor.BitPosition;
                payload = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(SynchChannelInfo));
            }

            TvpBaseMessage.CheckLayer3Operation(payload, tmpHeader);
            return payload;
        }

#pragma warning disable 618
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
#pragma warning restore 618
        {

            return new TvpGsmRrSchMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
	    base.DecodeMessage(frame, cursor, context);

            // Header
            var header = new IeTvpNasL3Header();
            header.Decode(frame, cursor, context);
            Header = header;

            // Arfcn
            var arfcn = new IeARFCN_16Bit();
            arfcn.Decode(frame, cursor, context);
            Arfcn = arfcn;

            // Only identities other than the sync one carry the trailing offsets: a 4-byte
            // big-endian frame offset, then a 2-byte quarter-bit offset, 48 bits in all. For the
            // sync identity both stay 0.
            if (Identity != MessageIdentity.TvpGsmRrSchSyncMessage)
            {

                // frameOffset
                FrameOffset = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);

                // quarterBitOffset
                QuarterBitOffset = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            }

            // Store context information Keys
            var uarfcn = (uint)arfcn.ARFCN & 0x3FF;
            // The Uarfcn key keeps only the low 10 bits of the ARFCN, while the Arfcn key stores
            // it whole; for ARFCN 0x0C3A (3130), Uarfcn is 0x03A (58) and Arfcn is 3130.
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.Uarfcn, uarfcn);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.Arfcn, (uint)arfcn.ARFCN);
        }

        protected TvpGsmRrSchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// These are filled only by DecodeMessage, so until then Header and Arfcn are null and the
        /// offsets are 0.
        /// </summary>
        public IeTvpNasL3Header Header { get { return header; } private set { header = value; } }
        public IeARFCN_16Bit Arfcn { get { return arfcn; } private set { arfcn = value; } }
        public Int32 FrameOffset { get { return frameOffset; } private set { frameOffset = value; } }
        public Int16 QuarterBitOffset { get { return quarterBitOffset; } private set { quarterBitOffset = value; } }

        private IeTvpNasL3Header header;
        private IeARFCN_16Bit arfcn;
        private int frameOffset;
        private short quarterBitOffset;
    }

    [Message(MessageIdentity.TvpNasMessage)]
    [ParentMessage(MessageIdentity.TvpWcdmaNasMessage, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable]
    public class TvpNasMessage
        : TvpMessage
    {
        /// <summary>
        /// Chooses between EPS and UMTS layer-3 decoding by peeking at the payload's first byte,
        /// and falls back to a bare TvpNasMessage when no payload is identified.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            var dataFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new System.ArgumentNullException();
            }

            var context = new Layer3IdentificationContext(
                originalContext,
#pragma warning disable 618
                CreateMessage(MessageIdentity.TvpNasMessage, frame));
#pragma warning restore 618


            // Header
            var tmpHeader = new IeTvpNasL3Header();
            tmpHeader.Decode(dataFrame, cursor, new DecoderContext());

            // Direction 1 means uplink and 2 means downlink; any other value leaves the context's
            // direction unset.
            switch (tmpHeader.direction)
            {
                case 1:
                    context.Direction = MessageDirection.Uplink;
                    break;

                case 2:
                    context.Direction = MessageDirection.Downlink;
                    break;
            }

            // Identify message
            var firstByte = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            // Rewinding the 8 bits just read turns the read into a peek, so the layer-3 decoder
            // still sees the first byte and PayloadStart marks it.
            cursor.BitPosition -= 8;    // Put back cursor position

            Message payload = null;
            context.PayloadStart = cursor.BitPosition;

            // A low nibble of 7 or 2 selects EPS: first byte 0x27 has nibble 7 and goes to
            // EpsLayer3Message, while 0x05 has nibble 5 and goes to UmtsLayer3Message.
            if ((firstByte & 0x0F) == 0x07 || (firstByte & 0x0F) == 2)
            {
                // Assume LTE (EPS)
                originalContext.SetActiveRelayedDecoderRootType(typeof(NORRIRA.Decoder.Messages.L3Eps.EpsLayer3Message));

                // This second context is built after the root type is set on originalContext and
                // gets the same direction mapping and payload start. The first context is not used
                // on this path.
                var epsContext = new Layer3IdentificationContext(
                    originalContext,
#pragma warning disable 618
                    CreateMessage(MessageIdentity.TvpNasMessage, frame));
#pragma warning restore 618

                switch (tmpHeader.direction)
                {
                    case 1:
                        epsContext.Direction = MessageDirection.Uplink;
                        break;

                    case 2:
                        epsContext.Direction = MessageDirection.Downlink;
                        break;
                }

                epsContext.PayloadStart = cursor.BitPosition;
                payload = Layer3Message.IdentifyMessage(epsContext.RelayedHierarchyManager, cursor, frame, epsContext, typeof(NORRIRA.Decoder.Messages.L3Eps.EpsLayer3Message));
            }
            else
            {
                // Assume WCDMA
                payload = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));
            }

            TvpBaseMessage.CheckLayer3Operation(payload, tmpHeader);

            // A null result from either branch still yields a message: a plain TvpNasMessage
            // created from the frame, which then decodes only its header.
            if (payload == null)
            {
                // Generic payload
                payload = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpNasMessage));
            }

            return payload;
        }

#pragma warning disable 618
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
#pragma warning restore 618
        {

            return new TvpNasMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
	    base.DecodeMessage(frame, cursor, context);

            // Header
            var header = new IeTvpNasL3Header();
            header.Decode(frame, cursor, context);
            Header = header;

            // No extension - payload specific
        }

        protected TvpNasMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        public IeTvpNasL3Header Header { get { return header; } private set { header = value; } }

        private IeTvpNasL3Header header;
    }
}
