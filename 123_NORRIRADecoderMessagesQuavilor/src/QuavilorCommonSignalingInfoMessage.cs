/*
 * Identifies and decodes Quavilor common signaling records that carry a Layer 3 payload, choosing
 * the payload's root decoder by message type, channel type and direction. IdentifyMessage reads
 * the record header (32-bit length, type byte, channel byte, direction byte, 16-bit payload size)
 * and picks a root type through GetRootType and RootTypeLookup. It bounds the payload and passes
 * identification to Layer3Message.IdentifyMessage, returning a generic instance of this class when
 * nothing is found. DecodeMessage steps over the same 72 header bits, and both paths apply the GSM
 * start adjustment in EvaluateGsmPayloadStart so decoding starts where identification did.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    #region Class QuavilorCommonSignalingInfoMessage
    /// <summary>
    /// Message handling all Common Signaling Info (L3/L4-5) from Quavilor phone logs.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(new byte[] { 0x01, 0x03 }, typeof(QuavilorMessage))]
    public class QuavilorCommonSignalingInfoMessage : QuavilorMessage
    {
        // Maps (message type, channel type, direction) to the root decoder type for the payload.
        // The entries built from a message type alone (GsmRr, LteRrc, NasLte, NasWcdma) are
        // matched by GetRootType's second, type-only lookup, so channel and direction do not
        // matter for them.
        private static readonly Dictionary<QuavilorL3MessageKey, Type> RootTypeLookup = new Dictionary<QuavilorL3MessageKey, Type>
        {
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.Wcdma, QuavilorCommonChannelType.WcdmaBcch, MessageDirection.Downlink), typeof(WcdmaRrcBcchBchDownlinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.Wcdma, QuavilorCommonChannelType.WcdmaDcch, MessageDirection.Uplink), typeof(WcdmaRrcDcchUplinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.Wcdma, QuavilorCommonChannelType.WcdmaDcch, MessageDirection.Downlink), typeof(WcdmaRrcDcchDownlinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.Wcdma, QuavilorCommonChannelType.WcdmaCcch, MessageDirection.Downlink), typeof(WcdmaRrcCcchDownlinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.Wcdma, QuavilorCommonChannelType.WcdmaPcch, MessageDirection.Downlink), typeof(WcdmaRrcPcchDownlinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.Wcdma, QuavilorCommonChannelType.WcdmaShcch, MessageDirection.Downlink), typeof(WcdmaRrcShcchDownlinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.Wcdma, QuavilorCommonChannelType.WcdmaShcch, MessageDirection.Uplink), typeof(WcdmaRrcShcchUplinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.Wcdma, QuavilorCommonChannelType.WcdmaCcch, MessageDirection.Uplink), typeof(WcdmaRrcCcchUplinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.GsmRr), typeof(RrMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.GsmRlcMac, QuavilorCommonChannelType.DmChanNone, MessageDirection.Downlink), typeof(GprsRlcMacDownlinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.GsmRlcMac, QuavilorCommonChannelType.DmChanNone, MessageDirection.Uplink), typeof(GprsRlcMacUplinkMessage) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.LteRrc), typeof(EpsLayer3Message) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.NasLte), typeof(EpsLayer3Message) },
          { new QuavilorL3MessageKey(QuavilorCommonMessageType.NasWcdma), typeof(UmtsLayer3Message) }
        };

        // Filled from the header's type byte in DecodeMessage; type bytes that are not defined in
        // the enum are stored as 255.
        private QuavilorCommonMessageType m_messageType;
        
        #region Properties

        /// <summary>
        /// Gets the message type.
        /// </summary>
        /// <value>The type of the message.</value>
        public QuavilorCommonMessageType MessageType
        {
            get { return m_messageType; }
            private set { m_messageType = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame to process.</param>
        /// <param name="cursor">The cursor pointing to offset where the message_  starts in the frame.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            //skip length
            cursor.BitPosition += 32;

            // setmessage type
            var id = (int)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // A type byte is kept only if the enum defines it; otherwise 255 is stored, so an
            // unknown byte never raises an error here.
            MessageType = (QuavilorCommonMessageType)(Enum.IsDefined(typeof(QuavilorCommonMessageType), id) ? id : 255);

            // skip channel type
            DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            // skip next 8+16 bits
            cursor.BitPosition += 8;
            // The cursor has now passed 72 header bits (32 length, 8 type, 8 channel, 8 direction,
            // 16 size), the same amount IdentifyMessage reads, so it sits at the payload.
            cursor.BitPosition += 16;
            // Without the same GSM adjustment as in IdentifyMessage, decoding would start one byte
            // away from where the payload was identified.
            if(IsGsmMessage(MessageType))
            {
                EvaluateGsmPayloadStart(MessageType, frame, cursor);
            }

        }

        // Consumes the header from the cursor, so the cursor must point at the record start; it
        // returns the identified Layer 3 message, or a generic instance of this class.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            var dataFrame = (DataFrame)frame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            // skip length
            cursor.BitPosition += 32;

            int id = (int)DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
            var messageType = (QuavilorCommonMessageType)(System.Enum.IsDefined(typeof(QuavilorCommonMessageType), id) ? id : 0xFF);

            var channel_id = (int)DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
            var channelType = (QuavilorCommonChannelType)(System.Enum.IsDefined(typeof(QuavilorCommonChannelType), channel_id) ? channel_id : 0xFF);

            // Only direction byte 1 means uplink; 0 and every other value become downlink below.
            var direction_id = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);

            var size = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);

            // Payload end in bits, taken right after the size field and before any GSM adjustment;
            // if the size field ends at bit 72 and size is 20, lStop is 72 + 160 = 232.
            var lStop = cursor.BitPosition + (size * 8);

            var isL3Lte = IsLteMessage(messageType);

            // Sets the relayed decoder root on the incoming context: LTE types (value 0 or LteRrc)
            // use the EPS root, and every other type uses the generic Layer 3 root.
            originalContext.SetActiveRelayedDecoderRootType(isL3Lte ? typeof(EpsLayer3Message) : typeof(Layer3Message));

            // The context wraps an Unknown instance of this class from CreateMessage, and its
            // direction feeds both the root-type lookup and Layer 3 identification.
            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame))
            {
                Direction = (direction_id == 1) ? MessageDirection.Uplink : MessageDirection.Downlink
            };
            var rootType = GetRootType(messageType, channelType, context.Direction);

            if (IsGsmMessage(messageType))
            {
                EvaluateGsmPayloadStart(messageType, dataFrame, cursor);
            }

            // Taken after the GSM adjustment, so a GsmRr payload starts at its 0x06 byte when
            // present and one byte later otherwise.
            context.PayloadStart = cursor.BitPosition;
            // limit the payload to the announced size when the frame holds more data
            if (lStop < cursor.UpperBitBound)
            {
                context.PayloadStop = lStop;
            }

            var identifiedMessage = Layer3Message.IdentifyMessage(
                context.RelayedHierarchyManager,
                cursor,
                dataFrame,
                context,
                rootType);

            if (identifiedMessage != null)
            {
                return identifiedMessage;
            }

            // Reached only when Layer 3 identification returned null; the original manager creates
            // the generic message.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QuavilorCommonSignalingInfoMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QuavilorCommonSignalingInfoMessage(identity, frame);
        }

        protected QuavilorCommonSignalingInfoMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }

        private static bool IsLteMessage(QuavilorCommonMessageType messageType)
        {
            // Type value 0 and LteRrc count as LTE; this choice sets the relayed root in
            // IdentifyMessage and the last-resort root in GetRootType.
            return (byte)messageType == 0 || messageType == QuavilorCommonMessageType.LteRrc;
        }

        private static bool IsGsmMessage(QuavilorCommonMessageType messageType)
        {
            return messageType == QuavilorCommonMessageType.GsmRr || messageType == QuavilorCommonMessageType.GsmRlcMac;
        }

        private static void EvaluateGsmPayloadStart(QuavilorCommonMessageType messageType, DataFrame dataFrame, Cursor cursor)
        {
            // GSM payloads need special handling: an Rr payload starts with a byte that is skipped
            // unless it is 0x06, and an Rlcmac payload carries an extra leading byte
            if (messageType == QuavilorCommonMessageType.GsmRr)
            {
                var type = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
                if (type == 0x06)
                {
                    // Example: a cursor at bit 72 reading 0x06 moves to 80 and back to 72, so the
                    // byte stays in the payload; reading any other value leaves the cursor at 80.
                    cursor.BitPosition -= 8;
                }
            }
            else if (messageType == QuavilorCommonMessageType.GsmRlcMac)
            {
                cursor.BitPosition += 8;
            }
        }

        // Resolves the root in three steps: the exact key, then a key with the type alone, then
        // EPS for LTE types and UMTS otherwise, so it never returns null. For example, GsmRlcMac
        // on DmChanNone uplink hits GprsRlcMacUplinkMessage, and GsmRr on any channel falls back
        // to RrMessage.
        private static Type GetRootType(QuavilorCommonMessageType messageType, QuavilorCommonChannelType channelType, MessageDirection direction)
        {
            var key = new QuavilorL3MessageKey(messageType, channelType, direction);
            Type type;
            if (!RootTypeLookup.TryGetValue(key, out type))
            {
                key = new QuavilorL3MessageKey(messageType);
                if (!RootTypeLookup.TryGetValue(key, out type))
                {
                    type = IsLteMessage(messageType)
                               ? typeof(EpsLayer3Message)
                               : typeof(UmtsLayer3Message);
                }
            }

            return type;
        }

        #endregion
    }

    #endregion
}
