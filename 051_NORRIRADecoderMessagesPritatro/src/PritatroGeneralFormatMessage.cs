/*
 * Decodes the common header of one report frame and picks which message class handles it.
 * IdentifyMessage skips through the header by fixed bit counts and reads the 4-bit message type
 * and 12-bit report id. It then either passes L3 paging reports to layer-3 identification or asks
 * the framework for a child class keyed by {type, id}. DecodeMessage reads the same header into
 * properties, and subclasses override its virtual overload, call base, and carry on reading from
 * where the cursor stops. Both paths rely on the first two bytes to tell whether the
 * direction/reserved/finger header is present.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable]
    [MessageAttribute(MessageIdentity.PritatroGeneralFormatMessageType)]
    [ParentMessage(0, typeof(DecodedMessage))]
    [MessagePath("Mode Reports;Pritatro")]
    public class PritatroGeneralFormatMessage : DecodedMessage
    {
        #region Fields

        #endregion

        #region Provided Properties
        /// <summary>
        /// Holds the undecoded type byte, so out-of-range values are kept even when MessageType
        /// falls back to InvalidMessageType.
        /// </summary>
        byte m_rawMessageType;
        public byte NORRIRADataDirection
        {
            get;
            private set;
        }
        public byte NORRIRADataReserved
        {
            get;
            private set;
        }

        public byte FingerFreqIndex
        {
            get;
            private set;
        }
        public ushort StartSyncPattern
        {
            get;
            private set;
        }

        public ushort Length
        {
            get;
            private set;
        }

        public byte ProtocolVersionNrMajor
        {
            get;
            private set;
        }
        public byte ProtocolVersionNrMinor
        {
            get;
            private set;
        }

        public Nullable<uint> OptionalSequenceNumber
        {
            get;
            private set;
        }

        public byte RawMessageType
        {
            get {
                return m_rawMessageType;
            }
            private set
            {
                // Only raw values 0 to 6 are cast to the enum. For example, raw 3 gives
                // (PritatroMessageType)3, while raw 9 gives InvalidMessageType and RawMessageType
                // still returns 9.
                if (value < 7)
                {
                    MessageType = (PritatroMessageType)value;
                }
                else
                {
                    MessageType = PritatroMessageType.InvalidMessageType;
                }
                m_rawMessageType = value;
            }
        }
        public PritatroMessageType MessageType
        {
            get;
            private set;
        }
        public ushort ReportId
        {
            get;
            private set;
        }

        public uint Timestamp
        {
            get;
            private set;
        }
        #endregion

        #region Custom Methods
        #region IdentifyMessage
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext originalContext)
        {
            Message retMessage = null;

            DataFrame dataFrame = frame as DataFrame;
            // With no cursor passed in, a new one is built from the frame length and the bit
            // offsets below count from its start.
            if (cursor == null) {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            // This wrapped context is used only by the layer-3 paging branch.
            L3.Layer3IdentificationContext context = new L3.Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.DecodedMessageType, frame));

            byte[] syncPattern = new byte[2];
            // The frame must hold at least two bytes, or these indexes throw.
            syncPattern[0] = dataFrame.Data.ToArray()[0];
            syncPattern[1] = dataFrame.Data.ToArray()[1];

            bool startsWithSyncPattern = false;
            if (syncPattern[0] == 165 && syncPattern[1] == 182)
            {
                startsWithSyncPattern = true;
            }

            if (startsWithSyncPattern)
            {
                // A frame that starts with the two sync bytes has no direction/reserved/finger
                // byte before them, so skipping sync and length takes 32 bits. Otherwise 8 more
                // bits plus sync and length take 48.
                cursor.BitPosition += 32;
            }
            else
            {
                cursor.BitPosition += 48;
            }
            // Reading the major version moves the cursor. The next 8 bits skipped are the minor
            // version.
            byte protocolVersionNrMajor = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            cursor.BitPosition += 8;
            // Skips the 32-bit sequence number that DecodeMessage reads for versions 5 and up. The
            // skip is applied only when there is no sync prefix.
            if (5 <= protocolVersionNrMajor && !startsWithSyncPattern)
            {
                cursor.BitPosition += 32;
            }

            // Each read moves the cursor on, so the message type takes 4 bits and the report id
            // the next 12.
            ushort messageType = (ushort)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 4);
            ushort reportId = (ushort)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 12);

            if (messageType == 3)
            {
                // Skips the 32-bit Timestamp that follows the report id.
                cursor.BitPosition += 32;
                switch ((PritatroReportId)reportId)
                {
                    //forward to layer 3
                    case PritatroReportId.L3PagingMessageReport:
                        // A further 16 bits are skipped, and layer-3 decoding of the paging
                        // message starts at the position recorded as PayloadStart.
                        cursor.BitPosition += 16;
                        context.PayloadStart = cursor.BitPosition;
                        context.Direction = MessageDirection.Downlink;
                        retMessage = L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(L3.WcdmaRrcPcchDownlinkMessage));
                        break;

                    default:
                        ushort[] identifiers;
                        if (reportId == 9)
                        {
                            // Report id 9 is looked up under the fixed pair {messageType, 1280}
                            // rather than its own id.
                            identifiers = new ushort[] { messageType, 1280 };
                        }
                        else
                        {
                            identifiers = new ushort[] { messageType, reportId };
                        }
                        retMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(PritatroGeneralFormatMessage), originalContext, identifiers);
                        break;
                }
            }
            else
            {
                // Every type other than 3 is keyed as {messageType, 0}. A child declared with
                // parent key {5, 0}, such as the Ok command format, is thus the match for type 5.
                retMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(PritatroGeneralFormatMessage), originalContext, new ushort[] { messageType, 0 });
            }
            return retMessage;
        }
        #endregion IdentifyMessage

        #region CreateMessage
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new PritatroGeneralFormatMessage(identity, frame);
        }
        #endregion CreateMessage

        #region DecodeMessage
        protected sealed override void DecodeMessage()
        {
            // The IsDecoded guard means a repeated call does not read the frame again.
            if (!IsDecoded)
            {
                DataFrame data = Frame as DataFrame;
                // Each decode starts a new cursor at the frame start, so any cursor used during
                // identification has no effect here.
                Cursor cursor = new Cursor<byte>(data.Length, false);
                this.DecodeMessage(data, cursor, Context);
                IsDecoded = true;
            }
        }

        /// <summary>
        /// Fields are read in order and each read moves the cursor. Overrides must call this first
        /// so their own fields begin right after Timestamp.
        /// </summary>
        protected internal virtual void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            byte[] leadingBytes = frame.Data.ToArray();
            // Frames that open with the sync bytes carry no direction/reserved/finger header.
            if (!(leadingBytes[0] == 165 && leadingBytes[1] == 182))
            {
                NORRIRADataDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NORRIRADataReserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                FingerFreqIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            StartSyncPattern = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            ProtocolVersionNrMajor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ProtocolVersionNrMinor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // For major versions below 5, OptionalSequenceNumber stays null and the type bits
            // follow the minor version directly.
            if (5 <= ProtocolVersionNrMajor)
            {
                OptionalSequenceNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }

            // Going through the RawMessageType setter is what sets MessageType as well.
            RawMessageType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            ReportId = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            Timestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        #endregion DecodeMessage

        #endregion Custom Methods

        protected PritatroGeneralFormatMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
}
