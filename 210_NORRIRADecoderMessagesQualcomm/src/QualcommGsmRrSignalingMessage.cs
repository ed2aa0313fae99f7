using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm GsmRrSignaling message
    /// </summary>
    [MessageAttribute(MessageIdentity.Unknown)]
    [ParentMessage(20783, typeof(QualcommLogrecordMessage))]
	[System.SerializableAttribute()]
    public partial class QualcommGsmRrSignalingMessage : QualcommLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommGsmRrSignalingMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Return the Qualcomm OTA header.
        /// </summary>
        public IeQualCommRrSignalingPreamble QualcommHeader { get; private set; }

        /// <summary>
        /// Identify the real message type based on its contents.
        /// </summary>
        /// <param name="manager">Manager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="frame">Frame to process</param>
        /// <param name="originalContext">Message identification context</param>
        /// <returns>Identified message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            // didn't find it...
            if (cursor == null)
            {
                // Without a parent cursor, one spanning the frame's Length is created.
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            // Each read advances the cursor one byte: channel type first, then message type.
            byte channelType = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
            byte msgType = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);

            // Trimming leaves the cursor where it was after these two bytes, so the skip below
            // continues from there.
            DataFrame newDataFrame = TrunkateQualcommGsmRrMessage(dataFrame, channelType, msgType, ref cursor);
            // Skip one more header byte. The payload starts 24 bits after the entry position, or
            // 32 for channel types 0x81 and 0x83.
            cursor.BitPosition += 8;

            cursor.BitPosition += CursorOffsetFromGsmChannelType(channelType);

            context.PayloadStart = cursor.BitPosition;
            // Direction comes from the channel type alone, not the message type.
            context.Direction = DirectionFromGsmChannelType(channelType);

            // Short PDU channel/message pairs go to the RR short PDU roots; everything else goes
            // to the UMTS layer 3 decoder.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, newDataFrame, context, RootTypeFromGsmChannelAndMsgType(channelType, msgType));
        }

        /// <summary>
        /// Create a specialized message.
        /// </summary>
        /// <param name="identity">Identity</param>
        /// <param name="frame">Frame</param>
        /// <returns>Message created</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommGsmRrSignalingMessage(identity, frame);
        }

        /// <summary>
        /// Decode the layers higher than QualCommOtaPreamble
        /// </summary>
        /// <param name="cursor">Bit cursor pointing to start</param>
        /// <param name="frame">PDU</param>
        /// <param name="context">Container to add decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeQualCommRrSignalingPreamble e = new IeQualCommRrSignalingPreamble();
            e.Decode(frame, cursor, context);
            this.QualcommHeader = e;

            // Channel type 0x84 sets a context flag that later decoding can read as a hint toward
            // UMTS NAS.
            if (QualcommHeader.ChannelType == 0x84)
            {
                Context.SetInformationElementBoolean(DecoderContextInformationBoolean.SignalingPreambleSuggestesUmtsNas, true);
            }

            // no other information to decode
        }

        // Utility -------------------------------------------------------
        #region Utilities
        /// <summary>
        /// Based on the Qualcomm channel type and message type, retrieve
        /// the message root.
        /// </summary>
        /// <param name="qualcommChannelType">Channel type to query</param>
        /// <param name="msgType">Message type to query</param>
        /// <returns>The root type to delegate to</returns>
        private static Type RootTypeFromGsmChannelAndMsgType(byte qualcommChannelType, byte msgType)
        {
            // The pairs map as follows: 0x84/0x80 is the downlink short PDU; 0x04/0x80 and
            // 0x04/0x04 are the uplink short PDU. Any other pair, including 0x84 with another
            // message type, falls back to UmtsLayer3Message.
            if ( qualcommChannelType == 0x84 && msgType == 0x80 )
            {
                return typeof(RrShortPduDownlinkMessage);
            }
            else if ( qualcommChannelType == 0x04 && msgType == 0x80 )
            {
                return typeof(RrShortPduUplinkMessage);
            }
            else if (qualcommChannelType == 0x04 && msgType == 0x04 )
            {
                return typeof(RrShortPduUplinkMessage);
            }
            else
            {
                return typeof(UmtsLayer3Message);
            }
        }

        /// <summary>
        /// Trunkates remaining frame.
        /// </summary>
        /// <param name="dataFrame">Frame to process</param>
        /// <param name="qualcommChannelType">Channel type to test</param>
        /// <param name="msgType">Message type for test</param>
        /// <param name="cursor">Cursor to update</param>
        /// <returns>Data frame</returns>
        private static DataFrame TrunkateQualcommGsmRrMessage(DataFrame dataFrame, byte qualcommChannelType, byte msgType, ref Cursor cursor)
        {
            // Channel type 0x02, and 0x04 or 0x84 with message type 0x80, keep the whole frame,
            // with the cursor as passed in.
            if (qualcommChannelType == 0x02 ||
                ((qualcommChannelType == 0x04 || qualcommChannelType == 0x84) && msgType == 0x80))
            {
                return dataFrame;
            }

            int previousCursorPosition = cursor.BitPosition;

            // Byte 20 is read only when Size exceeds 20.
            int msgSize = ((Frame)dataFrame).Size;

            if (msgSize > 20)
            {
                // Byte 20 sits at an absolute offset, not relative to the cursor, and gives how
                // many bytes follow it. Example: value 23 cuts the frame at byte 44, and only when
                // Size is above 44.
                byte typeIndicator = dataFrame.Data[20];
                int indexTrunkate = 21 + typeIndicator;

                if (msgSize > indexTrunkate)
                {
                    NORRIRA.Core.Data newData = new NORRIRA.Core.Data(dataFrame.Data.GetData(indexTrunkate));

                    // The new cursor spans the kept bytes and is set back to the entry position.
                    cursor = new Cursor<byte>(indexTrunkate * 8, true);
                    DataFrame newDataFrame = new DataFrameWithDirection(((Frame)dataFrame).ProducerIdentity, newData, ((Frame)dataFrame).UtcTime);
                    cursor.BitPosition = previousCursorPosition;

                    return newDataFrame;
                }
            }

            // No trimming here: the frame is too short for byte 20, or is no longer than the cut
            // point.
            cursor.BitPosition = previousCursorPosition;

            return dataFrame;
        }

        /// <summary>
        /// Calculate the message direction based on the Qualcomm channel type.
        /// </summary>
        /// <param name="qualcommChannelType">Channel type to query</param>
        /// <returns>Message direction</returns>
        private static MessageDirection DirectionFromGsmChannelType(byte qualcommChannelType)
        {
            // Bit 7 set means downlink, e.g. 0x84 is downlink and 0x04 is uplink.
            if ((qualcommChannelType & 0x80) == 0x80)
            {
                return MessageDirection.Downlink;
            }
            else
            {
                return MessageDirection.Uplink;
            }
        }

        /// <summary>
        /// Apply an offset base on the Qualcomm channel type.
        /// </summary>
        /// <param name="qualcommChannelType">Channel type to query</param>
        /// <returns>Offset to apply</returns>
        private static int CursorOffsetFromGsmChannelType(byte qualcommChannelType)
        {
            // 0x81 and 0x83 carry one extra byte before the payload; 0x82 and all others carry
            // none.
            switch (qualcommChannelType)
            {
                case 0x81:
                    return 8;
                case 0x82:
                    return 0;
                case 0x83:
                    return 8;
                default:
                    return 0;
            }
        }
        #endregion
    }
}
