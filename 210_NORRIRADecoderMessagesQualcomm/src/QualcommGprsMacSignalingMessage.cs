using System;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// QC: 0x524a LOG_GSM_L2_MESSAGES_C
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommGprsMacSignaling)]
    [ParentMessageAttribute(21030, typeof(QualcommLogrecordMessage))]
    [Serializable]
    public class QualcommGprsMacSignalingMessage : QualcommGsmLogrecordMessage
    {
        private IeQualCommGprsMacSignalingPreamble _qualcommHeader = null;

        /// <summary>
        /// QualCommGprsMacSignalingPreamble
        /// </summary>
        public IeQualCommGprsMacSignalingPreamble QualcommHeader
        {
            get { return _qualcommHeader; }
            private set { _qualcommHeader = value; }
        }

        /// <summary>
        /// Create a new instance of a QualcommGprsMacSignalingMessage.
        /// </summary>
        protected QualcommGprsMacSignalingMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The context.</param>
        /// <returns>The identified message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                // With no cursor given, decoding starts at the beginning of the frame data.
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            // The context wraps a new instance of this message, which the Layer 3 decoders receive
            // as their parent.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.QualcommGprsMacSignaling, frame));

            byte qualcommChannelType = dataFrame.Data.ToByteLittleEndian(cursor);
            cursor.BitPosition += 16; // Skip header to position
            // 0xFF goes to the child registered under key 255, the unknown MAC message, instead of
            // the Layer 3 decoders.
            if (qualcommChannelType == 0xFF)
            {
                return QualcommGprsMacSignalingMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(QualcommGprsMacSignalingMessage), originalContext, (Object)0xFF);
            }

            context.Direction = DirectionFromGsmChannelType(qualcommChannelType);
            // Taken after the header skip, so the Layer 3 decoders start at the payload and never
            // see the preamble.
            context.PayloadStart = cursor.BitPosition;

            Type newType = RootTypeFromGsmChannelType(qualcommChannelType);
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, newType);
        }

        private static Type RootTypeFromGsmChannelType(byte qualcommChannelType)
        {
            Type retVal = typeof(Layer3Message);
            // PRACH types 0x01 and 0x02 are below 0x80 and would otherwise count as uplink, so
            // they must be tested before the direction check.
            if (qualcommChannelType == 0x01 || qualcommChannelType == 0x02)
            {
                retVal = typeof(GprsPrachMessage);
            }
            else if (DirectionFromGsmChannelType(qualcommChannelType) == MessageDirection.Uplink)
            {
                retVal = typeof(GprsRlcMacUplinkMessage);
            }
            else
            {
                retVal = typeof(GprsRlcMacDownlinkMessage);
            }
            return retVal;
        }

        private static MessageDirection DirectionFromGsmChannelType(byte qualcommChannelType)
        {
            // 0x00 to 0x7F is uplink, 0xFF is both, and every other value from 0x80 up is
            // downlink.
            if (qualcommChannelType < 0x80)
            {
                return MessageDirection.Uplink;
            }
            else
            {
                switch (qualcommChannelType)
                {
                    case 0xFF:
                        return MessageDirection.Both;
                    default:
                        return MessageDirection.Downlink;
                }
            }
        }

    


        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The data.</param>
        /// <returns>A message created from the given data.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommGprsMacSignalingMessage(identity, frame);
        }

        /// <summary>
        /// Decode the contents of the message.
        /// </summary>
        /// <param name="frame">The frame that the message occurs on.</param>
        /// <param name="cursor">The cursor at the beginning of the message's data.</param>
        /// <param name="context">The context in which to decode.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if the frame is null or the provided cursor is null.
        /// </exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Start of the preamble, kept so it can be re-read.
            Int32 tempOffset = cursor.BitPosition;
            IeQualCommGprsMacSignalingPreamble QualcommHeader = new IeQualCommGprsMacSignalingPreamble();
            QualcommHeader.Decode(frame, cursor, context);
            this.QualcommHeader = QualcommHeader;
            // Channel type 0xFF marks a header-only record. Rewinding lets the derived unknown MAC
            // decoder read the channel type, message type and length again from the same start.
            if (QualcommHeader.ChannelType == 0xFF)
            {
                //Header only, so push this data off to the other decoder.
                cursor.BitPosition = tempOffset;
            }
        }


    }
}
