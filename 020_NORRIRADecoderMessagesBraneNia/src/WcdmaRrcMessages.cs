/*
 * Identifies and decodes TVP-wrapped WCDMA RRC messages on the common and the dedicated control
 * channel. In each, IdentifyMessage decodes the channel's TVP header and sets the payload start.
 * It uses the header direction to choose the downlink or uplink root type for
 * Layer3Message.IdentifyMessage, then runs TvpBaseMessage.CheckLayer3Operation. DecodeMessage
 * later re-reads the same header through the real context into Header. The dedicated-channel
 * variant has one extra byte between header and payload, which identification skips and decoding
 * stores as RbId.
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
    [Message(MessageIdentity.TvpWcdmaRrcCcchMessage)]
    [ParentMessage(MessageIdentity.TvpWcdmaRrcMessage, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable]
    public class TvpWcdmaRrcCcchMessage
        : TvpMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            var dataFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new System.ArgumentNullException();
            }

            // The identification context wraps originalContext and a new instance of this class
            // for the CCCH identity, and its RelayedHierarchyManager is what the payload lookup
            // uses.
            var context = new Layer3IdentificationContext(
                originalContext,
#pragma warning disable 618
                CreateMessage(MessageIdentity.TvpWcdmaRrcCcchMessage, frame));
#pragma warning restore 618

            // Header
            var tmpHeader = new IeTvpRrcCcchL3Header();
            tmpHeader.Decode(dataFrame, cursor, new DecoderContext());

            Message payload = null;
            // There is no skip here, so the payload begins right after the CCCH header.
            context.PayloadStart = cursor.BitPosition;

            // Direction 2 selects the downlink root and 1 the uplink root; any other value leaves
            // payload null, and that null is what the method returns.
            if (tmpHeader.direction == 2)
            {
                context.Direction = MessageDirection.Downlink;
                payload = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(WcdmaRrcCcchDownlinkMessage));
            }
            else if (tmpHeader.direction == 1)
            {
                context.Direction = MessageDirection.Uplink;
                payload = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(WcdmaRrcCcchUplinkMessage));
            }

            // CheckLayer3Operation receives the payload even when it is null.
            TvpBaseMessage.CheckLayer3Operation(payload, tmpHeader);

            return payload;
        }

#pragma warning disable 618
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
#pragma warning restore 618
        {

            return new TvpWcdmaRrcCcchMessage(identity, frame);
        }

        /// <summary>
        /// Reads only the header, leaving the cursor at the same payload start that identification
        /// used.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
	    base.DecodeMessage(frame, cursor, context);

            // Header
            var header = new IeTvpRrcCcchL3Header();
            header.Decode(frame, cursor, context);
            Header = header;
        }

        protected TvpWcdmaRrcCcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// This is set only by DecodeMessage and is null before decoding.
        /// </summary>
        public IeTvpRrcCcchL3Header Header { get { return header; } private set { header = value; } }

        private IeTvpRrcCcchL3Header header;
    }

    [Message(MessageIdentity.TvpWcdmaRrcDcchMessage)]
    [ParentMessage(MessageIdentity.TvpWcdmaRrcMessage, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable]
    public class TvpWcdmaRrcDcchMessage
        : TvpMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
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
                CreateMessage(MessageIdentity.TvpWcdmaRrcDcchMessage, frame));
#pragma warning restore 618

            // Header
            var tmpHeader = new IeTvpRrcDcchL3Header();
            // A throwaway DecoderContext is used, so header decoding during identification writes
            // nothing into the real decode context.
            tmpHeader.Decode(dataFrame, cursor, new DecoderContext());

            // The skipped byte is the one DecodeMessage reads as RbId; dropping this skip would
            // start the RRC payload one byte early.
            cursor.BitPosition += 8;    // Skip TVP stuff
            context.PayloadStart = cursor.BitPosition;

            Message payload = null;

            // Uses the same direction mapping as the CCCH path: 2 is downlink, 1 is uplink, and
            // otherwise payload stays null.
            if (tmpHeader.direction == 2)
            {
                context.Direction = MessageDirection.Downlink;
                payload = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(WcdmaRrcDcchDownlinkMessage));
            }
            else if (tmpHeader.direction == 1)
            {
                context.Direction = MessageDirection.Uplink;
                payload = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(WcdmaRrcDcchUplinkMessage));
            }

            TvpBaseMessage.CheckLayer3Operation(payload, tmpHeader);

            return payload;
        }

#pragma warning disable 618
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
#pragma warning restore 618
        {

            return new TvpWcdmaRrcDcchMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
	    base.DecodeMessage(frame, cursor, context);

            // Header
            var header = new IeTvpRrcDcchL3Header();
            // The header decode is followed by one byte read as RbId, matching the byte that
            // identification skips; for a header followed by byte 0x05, RbId is 5 and the payload
            // starts 8 bits later.
            header.Decode(frame, cursor, context);
            Header = header;

            // RBID
            RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }

        protected TvpWcdmaRrcDcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        public IeTvpRrcDcchL3Header Header { get { return header; } private set { header = value; } }
        /// <summary>
        /// RbId holds the byte after the DCCH header and is 0 until DecodeMessage runs.
        /// </summary>
        public byte RbId { get { return rbId; } private set { rbId = value; } }

        private IeTvpRrcDcchL3Header header;
        private byte rbId;
    }
}
