#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Wraps a WCDMA RRC log record: a 4-byte preamble whose first byte selects the channel,
    /// followed by the RRC payload.
    /// </summary>
    [ParentMessage(MessageIdentity.QC_LOG_WCDMA_SIGNALLING_MESSAGES, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.QC_WCDMA_RRC_SIGNALING_MESSAGE)]
    [Serializable()]
    public class QualcommWcdmaRrcSignalingMessage : QualcommLogrecordMessage
    {
        public IeQualcommWcdmaRrcSignalingPreamble QualcommHeader { get; private set; }

        protected QualcommWcdmaRrcSignalingMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            var dataFrame = (DataFrame)frame;

            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.QC_WCDMA_RRC_SIGNALING_MESSAGE, frame));

            // The first byte in the payload indicates the channel type
            // The last three bytes are reserved and therefore not accounted for here
            byte channelType = dataFrame.Data.ToByteLittleEndian(cursor);
            // Skips the three reserved preamble bytes so that PayloadStart lands on the first RRC
            // payload bit.
            cursor.BitPosition += 24;
            context.PayloadStart = cursor.BitPosition;

            // Direction and root type both come from the same channel byte and must agree: only
            // 0x00 and 0x01 map to uplink root types.
            context.Direction = DirectionFromChannelType(channelType);
            Type rootType = RootTypeFromChannelType(channelType);

            // Only channel types 0x00 to 0x07 have a layer-3 root type. 0x09 and 0x0A are created
            // directly as their own message types, and every other value identifies no message.
            if (rootType != null)
            {
                return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, rootType);
            }

            switch (channelType)
            {
                case 0x09:
                    {
                        return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommBcchBchChannel9Message));
                    }
                case 0x0A:
                    {
                        return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommBcchBchChannel10Message));
                    }
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Channels 0x00 and 0x01 are uplink. Every higher value is downlink, including values with
        /// no root type.
        /// </summary>
        private static MessageDirection DirectionFromChannelType(byte qualcommChannel)
        {
            if (qualcommChannel > 1)
            {
                return MessageDirection.DownlinkMessage;
            }

            return MessageDirection.UplinkMessage;
        }

        /// <summary>
        /// Returns null for any channel above 0x07; the caller relies on that null to reach the
        /// 0x09/0x0A cases.
        /// </summary>
        private static Type RootTypeFromChannelType(byte qualcommChannel)
        {
            switch (qualcommChannel)
            {
                case 0x03:
                    {
                        return typeof(WcdmaRrcDcchDownlinkMessage);
                    }
                case 0x00:
                    {
                        return typeof(WcdmaRrcCcchUplinkMessage);
                    }
                case 0x01:
                    {
                        return typeof(WcdmaRrcDcchUplinkMessage);
                    }
                case 0x04:
                    {
                        return typeof(WcdmaRrcBcchBchDownlinkMessage);
                    }
                case 0x05:
                    {
                        return typeof(WcdmaRrcBcchFachDownlinkMessage);
                    }
                case 0x06:
                    {
                        return typeof(WcdmaRrcPcchDownlinkMessage);
                    }
                case 0x07:
                    {
                        return typeof(WcdmaRrcMcchMessage);
                    }
                case 0x02:
                    {
                        return typeof(WcdmaRrcCcchDownlinkMessage);
                    }
            }

            return null;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommWcdmaRrcSignalingMessage(identity, frame);
        }

        /// <summary>
        /// Only the preamble is decoded here. The RRC payload is decoded as its own message so it
        /// can also be decoded without the preamble.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Though the Qualcomm tools treats this message as one, it actually is composed of two different
            // things: the preamble and the actual serialized payload. Here we decode the preamble only, so
            // that it can be checked for sanity as well as extra information (such as direction), while the
            // serialized payload will be decoded separately without any knowledge of the extra data. It is necessary
            // to ensure that the payload of the nested message is decoded in the Message model itself rather than as an
            // IE. This is because it is possible that messages are only present in their serialized forms (unit tests).
            base.DecodeMessage(frame, cursor, context);
            var preamble = new IeQualcommWcdmaRrcSignalingPreamble();
            preamble.Decode(frame, cursor, context);
            QualcommHeader = preamble;
        }
    }
}
