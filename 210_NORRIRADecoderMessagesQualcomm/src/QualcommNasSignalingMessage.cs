#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Wraps a NAS over-the-air log record: a preamble holding direction and payload length,
    /// followed by a layer-3 message that is identified as its child.
    /// </summary>
    [ParentMessage(MessageIdentity.QC_LOG_UMTS_NAS_OTA_MESSAGE, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.QC_NAS_SIGNALING_MESSAGE)]
    [Serializable()]
    public class QualcommNasSignalingMessage : QualcommLogrecordMessage
    {
        public IeQualcommUmtsNasSignalingPreamble QualcommHeader { get; private set; }

        protected QualcommNasSignalingMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The frame must be a DataFrame; any other Frame type throws InvalidCastException
            // here.
            var dataFrame = (DataFrame)frame;

            if (cursor == null)
            {
                // With no cursor supplied, reading starts from a new cursor sized to the whole
                // frame.
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.QC_NAS_SIGNALING_MESSAGE, frame));

            // Preamble layout: one direction byte, then a 4-byte little-endian payload length in
            // bytes.
            byte direction = dataFrame.Data.ToByteLittleEndian(cursor);
            int payloadLength = dataFrame.Data.ToInt32LittleEndian(cursor);

            // Check to see whether or not there is actually more data in the frame after the payload
            // Though the spec treats the preamble and the payload as two different parts associated
            // with each other, this tool does not and therefore it is necessary to specify the
            // end of the message so that its decoding does not continue past the end of the actual payload.
            int payloadStop = cursor.BitPosition + (payloadLength * 8);
            // Direction byte 0 means downlink; every other value means uplink.
            context.Direction = ToEnum(direction);

            // The stop bit is set only when the payload ends before the frame does. Example:
            // cursor at bit 40, length 10 bytes gives stop 120, which is set only if the frame is
            // longer than 120 bits.
            if (payloadStop < cursor.UpperBitBound)
            {
                context.PayloadStop = payloadStop;
            }

            // Recorded after both preamble fields are read, so layer-3 decoding starts at the
            // first payload bit.
            context.PayloadStart = cursor.BitPosition;

            // Fewer than 16 bits left means there is too little payload to identify, so no message
            // is returned.
            if (cursor.BitsLeft >= 16)
            {
                return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(UmtsLayer3Message));
            }

            return null;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommNasSignalingMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This is the preamble portion of the signaling message. It is present
            // since the NAS and RRC messages are obtained through different methods.
            // The payload portion can be decoded without knowing the context of the preamble
            // (it is only for business logic purposes). Therefore, it is decoded here for
            // the sake of ease of use.
            base.DecodeMessage(frame, cursor, context);
            var header = new IeQualcommUmtsNasSignalingPreamble();
            header.Decode(frame, cursor, context);
            QualcommHeader = header;
        }

        private static MessageDirection ToEnum(byte qualcommDirection)
        {
            switch (qualcommDirection)
            {
                case 0:
                    return MessageDirection.DownlinkMessage;
                default:
                    return MessageDirection.UplinkMessage;
            }
        }
    }
}
