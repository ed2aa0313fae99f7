/*
 * Decodes HiSilicon reported-data log records. A static identification step reads a fixed 160-bit
 * header and classifies the record by report type, command id and the low nibble of a mode byte.
 * It then hands the rest of the frame to a relayed decoder: GSM, WCDMA or UMTS layer 3, LTE EPS
 * RRC or NAS, UTRA RRC, or SIP. When no decoder yields a message, it creates a message of this
 * class. DecodeMessage fills the header properties of a created message from the same frame. Both
 * paths read fields in sequence through one Cursor, so every read and every explicit BitPosition
 * change shifts what the next read sees. Two lookup tables built in the static constructor turn
 * UTRA RRC logical channel ids and offset command ids into root message types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Trace;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// The base class for all HiSilicon Services
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.HiSiliconReportedData)]
    [MessagePath("Mode Reports;HiSilicon")]
    [ParentMessage(3, typeof(HiSiliconMessage))]
    public class HiSiliconReportedDataMessage : HiSiliconMessage
    {
        #region Static fields

        // Maps UTRA RRC logical channel IDs directly to message root types
        //
        private static readonly Dictionary<byte, System.Type> LogicChannelIdToRootType;

        // Maps UTRA RRC system information block command IDs directly to message root types
        //
        private static readonly Dictionary<uint, System.Type> HiSiliconSystemInformationBlockMap;

        #endregion

        #region Public properties

        /// <summary>
        /// Frame number read by DecodeMessage. It stays null for the eight fixed interlayer ids,
        /// because DecodeMessage returns before reading it.
        /// </summary>
        private uint? m_frameNumber;

        public uint? FrameNumber
        {
            get
            {
                return this.m_frameNumber;
            }

            private set
            {
                this.m_frameNumber = value;
            }
        }

        /// <summary>
        /// Raw 64-bit hardware timestamp as read by DecodeMessage. IdentifyMessage reads its own
        /// copy from the header and stores it in the decoder context converted to milliseconds.
        /// </summary>
        private ulong? m_hardwareTimestamp;

        public ulong? HardwareTimestamp
        {
            get
            {
                return this.m_hardwareTimestamp;
            }

            private set
            {
                this.m_hardwareTimestamp = value;
            }
        }

        /// <summary>
        /// Side byte, set only for the GU OTA cat type or command ids 1 to 3. It stays null for
        /// every other record.
        /// </summary>
        private byte? m_side;

        public byte? Side
        {
            get
            {
                return this.m_side;
            }

            private set
            {
                this.m_side = value;
            }
        }

        /// <summary>
        /// Spare byte, read under the same condition as Side, right after it.
        /// </summary>
        private byte? m_spare;

        public byte? Spare
        {
            get
            {
                return this.m_spare;
            }

            private set
            {
                this.m_spare = value;
            }
        }

        /// <summary>
        /// 16-bit data size read after Spare under the same condition. It is a separate field from
        /// the payload byte count that DecodeMessage passes to SetBasicMessageProperties.
        /// </summary>
        private ushort? m_dataSize;

        public ushort? DataSize
        {
            get
            {
                return this.m_dataSize;
            }

            private set
            {
                this.m_dataSize = value;
            }
        }

        #endregion

        #region Protected methods

        // Populates the Packet-specific fields of HiSiliconReportedDataMessage
        //
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // The base header is decoded first, and the reads below continue from the cursor
            // position it leaves. Each DataBitConverter read moves the cursor past its field,
            // which the fixed 160-bit rewind in IdentifyMessage also relies on.
            base.DecodeMessage(frame, cursor, context);
            uint commandId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // The eight fixed interlayer ids (4960, 4962, 4972, 4976, 4977, 4998, 5293, 5337) get
            // a zero payload size and zero index, and their nullable properties stay null. SIP ids
            // 101–131 also count as interlayer, but they are excluded here, so they go on to the
            // full header read.
            if (IsInterlayerMessage(commandId) && !IsSipImsMessage(commandId))
            {
                SetBasicMessageProperties(commandId, 0, 0);
                return;
            }

            // Little-endian fields follow back to back: a 32-bit frame number, a 64-bit timestamp,
            // a 16-bit payload byte count and a 16-bit message index.
            FrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            HardwareTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);

            ushort numBytesInPayload = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ushort messageIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The payload count and index are not kept in properties of this class; they are only
            // handed over together with the command id.
            SetBasicMessageProperties(commandId, numBytesInPayload, messageIndex);

            // CatType is tested only after SetBasicMessageProperties has run. Four more bytes
            // (side, spare, 16-bit data size) are read only for the GU OTA cat type or the non-SIP
            // IMS ids 1 to 3.
            if (CatType == CatType.GuOtaMessage
                || IsNonSipImsMessage(commandId))
            {
                Side = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                Spare = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                DataSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        // Identifies the root-level message (subclass of this) to create,
        // and returns the newly created Packet instance.
        //
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager,
                                                           Cursor cursor,
                                                           Frame frame,
                                                           MessageIdentificationContext context)
        {
            // The frame must be a DataFrame; any other Frame makes this cast throw
            // InvalidCastException.
            DataFrame dataFrame = (DataFrame)frame;

            // When no cursor is supplied, a new byte cursor sized to the frame's length is created
            // and used for every read below.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            // The header layout as read here is: command id (32 bits), an unused 32-bit field that
            // is skipped, hardware timestamp (64), report type (8), a byte whose low nibble is the
            // cat mode (8), then 16 skipped bits. That is 160 bits in total, the amount rewound
            // further down.
            uint commandId = DataBitConverter.ToUInt32LittleEndian(dataFrame.Data, cursor);
            cursor.BitPosition += 32;

            ulong hardwareTimestamp = DataBitConverter.ToUInt64LittleEndian(dataFrame.Data, cursor);
            byte reportType = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
            // Only the low nibble is kept. For example, a byte of 0x31 gives cat mode 1, the mode
            // IsGuOtaLayer3 requires.
            byte catMode = (byte)(DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor) & 0x0F);
            cursor.BitPosition += 16;

            // Command ids 1 to 3 have a direction byte right after the header, coded 1 = downlink
            // and 2 = uplink. Reading it here also moves the cursor 8 bits further, to bit 168,
            // before any later decoder starts.
            if (IsNonSipImsMessage(commandId))
            {
                context.Direction = ExtractTdLteTdScdmaDirection8Bits(dataFrame, cursor);
            }

            // Report type 3 is only traced, with the command id in hex and a dump of the frame
            // data. Identification still carries on below.
            if (reportType == 3)
            {
                Tracer.Write(
                    TraceCategory.ProtocolStackDecoder,
                    TraceEventType.Warning,
                    "Unexpected HiSilicon report: commandId = 0x{0:X8}", commandId);
                Tracer.Write(
                    TraceCategory.ProtocolStackDecoder,
                    TraceEventType.Warning,
                    "HiSilicon report data: {0}", dataFrame.Data.GetInternalData().ToString());
            }

            DataModel.Message result;
            // Report types 1 and 82 carry an over-the-air layer-3 message. When IdentifyL3Message
            // cannot classify it, it returns null and the generic creation below applies.
            if (reportType == 1 || reportType == 82)
            {
                result = IdentifyL3Message(dataFrame, cursor, context, catMode, commandId);
            }
            else
            {
                // Other report types are routed by command id. SIP ids 101–131 go to the SIP
                // decoder, and the fixed interlayer ids are identified against this class's own
                // hierarchy from the header start.
                if (IsInterlayerMessage(commandId))
                {
                    if (IsSipImsMessage(commandId))
                    {
                        // SIP records have 32 more bits between the header and the SIP payload, so
                        // PayloadStart ends up 192 bits past the header start.
                        cursor.BitPosition += 32;
                        context.SetActiveRelayedDecoderRootType(typeof(SipBaseMessage));

                        // Each SIP id yields uplink or downlink; for example, 102 is uplink and
                        // 104 is downlink.
                        MessageDirection sipDirection = DefineDirectionFromSipMessageId(commandId);
                        if (sipDirection == MessageDirection.Uplink
                            || sipDirection == MessageDirection.Downlink)
                        {
                            // The SIP context wraps the original context with a new message of
                            // identity None. Its RequestMethod is set to the default value before
                            // the relayed identification runs.
                            SipMessageIdentificationContext sipContext = new SipMessageIdentificationContext(context, CreateMessage(MessageIdentity.None, frame));
                            sipContext.PayloadStart = cursor.BitPosition;
                            sipContext.Direction = sipDirection;
                            sipContext.RequestMethod = default(RequestMethod);
                            return SipBaseMessage.RelayedIdentifyMessage(sipContext.RelayedHierarchyManager,
                                                                      cursor,
                                                                      frame,
                                                                      sipContext);
                        }

                        Tracer.Write(
                            TraceCategory.ProtocolStackDecoder,
                            TraceEventType.Warning,
                            "Unknown HiSilicon OTA Message: commandId = {0:0x}", commandId);
                    }

                    if (IsNonSipImsMessage(commandId))
                    {
                        return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(HiSiliconReportedDataMessage), context, (int)commandId);
                    }

                    // rewind to the start of the header
                    cursor.BitPosition -= 160;
                }

                // For the fixed interlayer ids the cursor has been rewound by 160 bits, that is
                // 32+32+64+8+8+16, to the header start. For every other command id it stays after
                // the header, or after the direction byte for ids 1 to 3. The command id, cast to
                // int, is the identification key.
                result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(HiSiliconReportedDataMessage), context, (int)commandId);
            }

            // Create the message
            if (result == null)
            {
                // When neither identification path produced a message, a message of this base type
                // is created for the frame through the hierarchy manager.
                result = DecodedMessage.InternalCreateMessage(manager, frame, typeof(HiSiliconReportedDataMessage));
            }

            // Set the HardwareTimestamp InformationElement
            if (result != null)
            {
                ((DecodedMessage)result).Context.SetInformationElementDouble(DecoderContextInformationDouble.HardwareTimestamp, HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(hardwareTimestamp));
            }

            // Any non-null result carries the header timestamp, converted to milliseconds, in its
            // context as HardwareTimestamp. A null result is returned without it.
            return result;
        }

        #endregion

        #region Construction

        /// <summary>
        /// Only passes the identity and frame to the base. The header properties are filled by
        /// DecodeMessage.
        /// </summary>
        protected HiSiliconReportedDataMessage(MessageIdentity identity,
                                               NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Hides the base CreateMessage, so calls inside this class get a
        /// HiSiliconReportedDataMessage. This includes the contexts built for relayed decoders.
        /// </summary>
        protected static new DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new HiSiliconReportedDataMessage(identity, frame);
        }

        #endregion

        #region Private methods

        // Identifies the embedded OTA layer-3 message (or just returns null if not found)
        //
        private static DataModel.Message IdentifyL3Message(DataFrame frame,
                                             Cursor cursor,
                                             MessageIdentificationContext originalContext,
                                             byte catMode,
                                             uint commandId)
        {
            // GU OTA records (cat mode 1 and one of three command ids) have their own sub-header.
            // It holds a 16-bit OTA message id, a direction byte coded 0 = uplink and 1 =
            // downlink, then 40 skipped bits. Within each decoder, the OTA id rather than the
            // command id selects the message type.
            if (IsGuOtaLayer3(catMode, commandId))
            {
                ushort otaMessageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                MessageDirection direction = ExtractGuDirection8Bits(frame, cursor);
                cursor.BitPosition += 40;   // skip reserved (8) & tch num (4) & mode (4) & ca-type (8) & branch id (8) & spare (8)

                // An unknown direction is traced with the OTA message id and yields null without
                // any layer-3 decoding.
                if ((direction == MessageDirection.Uplink)
                        || (direction == MessageDirection.Downlink))
                {
                    // The command id picks the decoder: 0x0152A025 goes to GSM, 0x0152B022 to
                    // WCDMA and 0x0152C103 to NAS. These are the same three ids IsGuOtaLayer3
                    // accepts.
                    switch (commandId)
                    {
                        case 0x0152A025:
                            return IdentifyL3MessageGsm(frame, cursor, originalContext, direction, otaMessageId);

                        case 0x0152B022:
                            return IdentifyL3MessageWcdmaOta(frame, cursor, originalContext, direction, otaMessageId);

                        case 0x0152C103:
                            return IdentifyL3MessageNasOta(frame, cursor, originalContext, direction, otaMessageId);

                        default:
                            break;
                    }
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.ProtocolStackDecoder,
                        TraceEventType.Warning,
                        "Unknown HiSilicon OTA direction: commandId = {0:0x}", otaMessageId);
                }

                return null;
            }

            // UTRA NAS records (cat mode 3, ids 0x00630000 to 0x0063C103) return null before any
            // further byte is read, so IdentifyMessage falls back to creating a generic message.
            if (IsUtraNasLayer3(catMode, commandId))
            {
                return null;
            }

            // All remaining records start with a TD-LTE/TD-SCDMA direction byte (1 = downlink, 2 =
            // uplink) followed by 24 skipped bits. An unknown direction is traced and gives null.
            MessageDirection otaDirection = ExtractTdLteTdScdmaDirection8Bits(frame, cursor);
            if ((otaDirection != MessageDirection.Uplink)
                    && (otaDirection != MessageDirection.Downlink))
            {
                Tracer.Write(
                    TraceCategory.ProtocolStackDecoder,
                    TraceEventType.Warning,
                    "Unknown HiSilicon OTA direction: commandId = {0:0x}", commandId);
                return null;
            }

            cursor.BitPosition += 24;

            // The order of checks matters. Cat mode 0 is always LTE, and cat mode 2 is LTE only
            // for ids 4032–4207, so the M7 check below only sees cat mode 2 ids that failed the
            // LTE test.
            if (IsLteLayer3(catMode, commandId))
            {
                return IdentifyL3MessageLte(frame, cursor, originalContext, otaDirection, commandId);
            }

            if (IsUtraRrcLayer3(catMode, commandId))
            {
                // The command id is offset by 0x02000000 before the root type lookup, so that it
                // can match keys of HiSiliconSystemInformationBlockMap.
                return IdentifyL3MessageUtraRrc(frame, cursor, originalContext, otaDirection, 0x02000000u + commandId);
            }

            if (IsUtraRrcLayer3M7(catMode, commandId))
            {
                // Example: cat mode 2 with id 53 becomes 0x02000035, which is 33554485. If its
                // logical channel is not in LogicChannelIdToRootType, this selects
                // RrcMasterInformationBlock.
                return IdentifyL3MessageUtraRrc(frame, cursor, originalContext, otaDirection, 0x02000000u + commandId);
            }

            Tracer.Write(
                TraceCategory.ProtocolStackDecoder,
                TraceEventType.Warning,
                "Unknown HiSilicon OTA Message: commandId = {0:0x}", commandId);

            return null;
        }

        /// <summary>
        /// Example: cat mode 0 is LTE for any id; cat mode 2 with id 4100 is LTE; cat mode 2 with
        /// id 4300 or id 50 is not.
        /// </summary>
        private static bool IsLteLayer3(byte catMode,
                                        uint commandId)
        {
            return (catMode == 0)
                   || ((catMode == 2) && (commandId >= 4032) && (commandId <= 4207));
        }

        /// <summary>
        /// SIP ids are 101 to 131 inclusive, the same range IsInterlayerMessage accepts before its
        /// fixed list.
        /// </summary>
        private static bool IsSipImsMessage(uint commandId)
        {
            return ((commandId >= 101) && (commandId <= 131));
        }

        /// <summary>
        /// Records with ids 1 to 3 get an extra direction byte read in IdentifyMessage and extra
        /// side, spare and size fields read in DecodeMessage.
        /// </summary>
        private static bool IsNonSipImsMessage(uint commandId)
        {
            return commandId >= 1 && commandId <= 3;
        }

        /// <summary>
        /// Cat mode 3 with command ids from 0x00630000 to 0x0063C103 inclusive.
        /// </summary>
        private static bool IsUtraNasLayer3(byte catMode, uint commandId)
        {
            return (catMode == 3)
                    && (commandId >= 0x00630000)
                    && (commandId <= 0x0063C103);
        }

        /// <summary>
        /// Cat mode 3 ids that already include the 0x02000000 base, from 0x02000000 to 0x02000054
        /// (the base plus 84) inclusive.
        /// </summary>
        private static bool IsUtraRrcLayer3(byte catMode, uint commandId)
        {
            return (catMode == 3)
                   && (commandId >= 0x02000000)
                   && (commandId <= (0x02000000 + 84));
        }

        /// <summary>
        /// Cat mode 2 ids from 0 to 84 without the base. The caller adds 0x02000000, so 84 becomes
        /// 33554516, the last key of the SIB map.
        /// </summary>
        private static bool IsUtraRrcLayer3M7(byte catMode, uint commandId)
        {
            return (catMode == 2)
                   && (commandId <= 84);
        }

        /// <summary>
        /// True only for cat mode 1 combined with one of the three command ids that
        /// IdentifyL3Message switches on, so every record passing this test has a matching case
        /// there.
        /// </summary>
        private static bool IsGuOtaLayer3(byte catMode,
                                        uint commandId)
        {
            if (catMode != 1)
            {
                return false;
            }

            switch (commandId)
            {
                case 0x0152B022:
                case 0x0152C103:
                    return true;

                default:
                    break;
            }

            return (commandId == 0x0152A025);
        }

        // Identifies the embedded GSM_OTA layer-3 message (or just returns null if not found)
        //
        private static DataModel.Message IdentifyL3MessageGsm(DataFrame frame,
                                                  NORRIRA.DataModel.Cursor cursor,
                                                  MessageIdentificationContext originalContext,
                                                  MessageDirection direction,
                                                  uint otaMessageId)
        {
            // The original context's relayed root type is set before the layer-3 context is built
            // from it. The OTA id range then picks the root type: up to 100 gives UMTS layer 3,
            // 257–318 GPRS RLC/MAC downlink, 512–525 GPRS RLC/MAC uplink, and 772 and 773 the two
            // measurement messages.
            originalContext.SetActiveRelayedDecoderRootType(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));
            Decoder.Messages.L3.Layer3IdentificationContext context = new NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
            context.Direction = direction;
            DataModel.Message result = null;

            if (otaMessageId <= 100)
            {
                // For the listed ids the payload starts right here. Every other id up to 100 has
                // one byte before the payload that is skipped; for example, id 14 moves
                // PayloadStart 8 bits on.
                switch (otaMessageId)
                {
                    case 13:
                    case 21:
                    case 22:
                    case 39:
                    case 40:
                    case 41:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                    case 50:
                    case 52:
                        break;

                    default:
                        cursor.BitPosition += 8;
                        break;
                }

                context.PayloadStart = cursor.BitPosition;
                result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                            cursor,
                                                                            frame,
                                                                            context,
                                                                            typeof(NORRIRA.Decoder.Messages.L3.UmtsLayer3Message));
            }
            else if (otaMessageId >= 257 && otaMessageId <= 318)
            {
                // GPRS RLC/MAC records have no skipped byte; their payload starts straight after
                // the GU sub-header.
                context.PayloadStart = cursor.BitPosition;
                result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                            cursor,
                                                                            frame,
                                                                            context,
                                                                            typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage));
            }
            else if (otaMessageId >= 512 && otaMessageId <= 525)
            {
                context.PayloadStart = cursor.BitPosition;
                result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                            cursor,
                                                                            frame,
                                                                            context,
                                                                            typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage));
            }
            else
            {
                // Outside the three ranges only 772 and 773 are recognized. Ids such as 101–256 or
                // 319–511 leave result null.
                switch (otaMessageId)
                {
                    case 772:
                        context.PayloadStart = cursor.BitPosition;
                        result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                            cursor,
                                                                            frame,
                                                                            context,
                                                                            typeof(NORRIRA.Decoder.Messages.L3.EnhancedMeasurementReport));
                        break;

                    case 773:
                        context.PayloadStart = cursor.BitPosition;
                        result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                            cursor,
                                                                            frame,
                                                                            context,
                                                                            typeof(NORRIRA.Decoder.Messages.L3.MeasurementInformation));
                        break;

                    default:
                        break;
                }
            }

            // The trace text says commandId, but the value it prints is the OTA message id.
            if (result == null)
            {
                Tracer.Write(
                    TraceCategory.ProtocolStackDecoder,
                    TraceEventType.Warning,
                    "Unknown HiSilicon OTA Message: commandId = {0:0x}", otaMessageId);
            }

            return result;
        }

        // Identifies the embedded NAS GSM OTA layer-3 message (or just returns null if not found)
        //
        private static DataModel.Message IdentifyL3MessageNasOta(DataFrame frame,
                                                                  NORRIRA.DataModel.Cursor cursor,
                                                                  MessageIdentificationContext originalContext,
                                                                  MessageDirection direction,
                                                                  uint otaMessageId)
        {
            // Only OTA ids up to 1285 are identified, as UMTS layer 3 with the payload starting
            // after the 32 skipped bits. Higher ids leave result null and are traced.
            originalContext.SetActiveRelayedDecoderRootType(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));
            Decoder.Messages.L3.Layer3IdentificationContext context = new NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
            context.Direction = direction;

            DataModel.Message result = null;
            if (otaMessageId <= 1285)
            {
                cursor.BitPosition += 32; // skip packet length and reserved

                context.PayloadStart = cursor.BitPosition;

                result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                            cursor,
                                                                            frame,
                                                                            context,
                                                                            typeof(NORRIRA.Decoder.Messages.L3.UmtsLayer3Message));
            }

            if (result == null)
            {
                Tracer.Write(
                    TraceCategory.ProtocolStackDecoder,
                    TraceEventType.Warning,
                    "Unknown HiSilicon OTA Message: commandId = {0:0x}", otaMessageId);
            }

            return result;
        }

        // Identifies the embedded LTE Ota messgages (or just returns null if not found)
        //
        private static DataModel.Message IdentifyL3MessageLte(DataFrame frame,
                                                              NORRIRA.DataModel.Cursor cursor,
                                                              MessageIdentificationContext originalContext,
                                                              MessageDirection direction,
                                                              uint commandId)
        {
            // Only the low 16 bits of the command id select the branch; for example, 0x00010FC0 is
            // handled as 4032.
            int commandIdShort = (int)(commandId & 0xFFFF);
            originalContext.SetActiveRelayedDecoderRootType(typeof(NORRIRA.Decoder.Messages.L3Eps.EpsLayer3Message));
            Decoder.Messages.L3.Layer3IdentificationContext context = new NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
            context.Direction = direction;
            DataModel.Message result = null;

            // Ids 4032–4070 are RRC records with a logical channel byte before the payload. Ids
            // 4132–4207 are EPS NAS, with the payload starting at once. Ids 4071–4131 and any
            // others are traced and give null.
            if (commandIdShort >= 4032 && commandIdShort <= 4070)
            {
                // PayloadStart is taken after the channel byte, so the RRC decoder starts past it.
                // An unmapped channel leaves result null, and only the channel lookup traces it.
                byte rrcLogicalChannel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                context.PayloadStart = cursor.BitPosition;
                Type rootType = GetRootTtypeFromLteRrcLogicalChannel(rrcLogicalChannel);
                if (rootType != null)
                {
                    result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                       cursor,
                                                                       frame,
                                                                       context,
                                                                       rootType);
                }
            }
            else if (commandIdShort >= 4132 && commandIdShort <= 4207)
            {
                context.PayloadStart = cursor.BitPosition;
                result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                                cursor,
                                                                                frame,
                                                                                context,
                                                                                typeof(NORRIRA.Decoder.Messages.L3Eps.EpsLayer3Message));
            }
            else
            {
                Tracer.Write(
                    TraceCategory.ProtocolStackDecoder,
                    TraceEventType.Warning,
                    "Unknown HiSilicon OTA Message: commandId = {0:0x}", commandId);
            }

            return result;
        }

        // Returns the HiSilicon OTA Log Packet root type that maps to the specified logicChannelId
        //
        private static Type GetRootTtypeFromLteRrcLogicalChannel(byte logicChannelId)
        {
            // Channels 1 to 7 map to the EPS RRC message types. Any other value, for example 0 or
            // 8, is traced and gives null.
            switch (logicChannelId)
            {
                default:
                    Tracer.Write(
                                TraceCategory.ProtocolStackDecoder,
                                TraceEventType.Warning,
                                "Unknown HiSilicon OTA Logic Channel Id: 0x{0:X2}", logicChannelId);
                    break;

                case 7: // BCCH_BCH
                    return typeof(NORRIRA.Decoder.Messages.L3Eps.EpsRrcBcchBchMessage);

                case 1: // DCCH_Downlink
                    return typeof(NORRIRA.Decoder.Messages.L3Eps.EpsRrcDcchDownlinkMessage);

                case 2: // DCCH_Uplink
                    return typeof(NORRIRA.Decoder.Messages.L3Eps.EpsRrcDcchUplinkMessage);

                case 3: // CCCH_Downlink
                    return typeof(NORRIRA.Decoder.Messages.L3Eps.EpsRrcCcchDownlinkMessage);

                case 4: // CCCH_Uplink
                    return typeof (NORRIRA.Decoder.Messages.L3Eps.EpsRrcCcchUplinkMessage);

                case 5: // PCCH
                    return typeof(NORRIRA.Decoder.Messages.L3Eps.EpsRrcPcchMessage);

                case 6: // BCCH_SCHED
                    return typeof(NORRIRA.Decoder.Messages.L3Eps.EpsRrcBcchSchMessage);
            }

            return null;
        }

        // Identifies the embedded Nas OTA layer-3 message (or just returns null if not found)
        //
        private static DataModel.Message IdentifyL3MessageUtraNas(DataFrame frame,
                                                                   NORRIRA.DataModel.Cursor cursor,
                                                                   MessageIdentificationContext originalContext,
                                                                   MessageDirection direction
                                                                   )
        {
            originalContext.SetActiveRelayedDecoderRootType(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));
            Decoder.Messages.L3.Layer3IdentificationContext context = new NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
            context.Direction = direction;
            context.PayloadStart = cursor.BitPosition;

            return NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                            cursor,
                                                                            frame,
                                                                            context,
                                                                            typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));
        }

        // Identifies the embedded UTRA-RRC OTA layer-3 message (or just returns null if not found)
        //
        private static DataModel.Message IdentifyL3MessageUtraRrc(DataFrame frame,
                                                                  NORRIRA.DataModel.Cursor cursor,
                                                                  MessageIdentificationContext originalContext,
                                                                  MessageDirection direction,
                                                                  uint commandId)
        {
            // The first payload byte is a logical channel, and PayloadStart is set after it. The
            // root type comes from the channel or, failing that, from the offset command id. A
            // null root type returns null without calling the layer-3 decoder.
            originalContext.SetActiveRelayedDecoderRootType(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));
            Decoder.Messages.L3.Layer3IdentificationContext context = new NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
            context.Direction = direction;
            byte rrcLogicalChannel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            context.PayloadStart = cursor.BitPosition;
            Type rootType = GetRootTtypeFromUtraRrcLogicalChannel(rrcLogicalChannel, commandId);

            return rootType != null
                            ? NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                              cursor,
                                                                              frame,
                                                                              context,
                                                                              rootType)
                            : null;
        }

        // Identifies the embedded WCDMA OTA layer-3 message (or just returns null if not found)
        //
        private static DataModel.Message IdentifyL3MessageWcdmaOta(DataFrame frame,
                                                                  NORRIRA.DataModel.Cursor cursor,
                                                                  MessageIdentificationContext originalContext,
                                                                  MessageDirection direction,
                                                                  uint otaMessageId)
        {
            // OTA ids up to 1537 have a logical channel byte followed by the RRC payload. Higher
            // ids are traced and give null.
            originalContext.SetActiveRelayedDecoderRootType(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));
            Decoder.Messages.L3.Layer3IdentificationContext context = new NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
            context.Direction = direction;
            DataModel.Message result = null;

            if (otaMessageId <= 1537)
            {
                byte rrcLogicalChannel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                context.PayloadStart = cursor.BitPosition;
                Type rootType = GetRootTtypeFromWcdmaOtaRrcLogicalChannel(rrcLogicalChannel);

                if (rootType != null)
                {
                    result = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                                                  cursor,
                                                                                  frame,
                                                                                  context,
                                                                                  rootType);
                }
            }
            else
            {
                Tracer.Write(TraceCategory.ProtocolStackDecoder
                    , TraceEventType.Warning, "Unknown HiSilicon OTA Message: commandId = {0:0x}", otaMessageId);
            }

            return result;
        }

        // Returns the HiSilicon OTA Log Packet root type that maps to the specified logicChannelId
        //
        private static Type GetRootTtypeFromUtraRrcLogicalChannel(byte logicChannelId, uint commandId)
        {
            Type rootType;
            // A known channel wins whatever the command id; for example, channel 3 gives
            // WcdmaRrcDcchDownlinkMessage. Only an unknown channel falls back to the SIB map:
            // channel 7 with id 33554485 gives RrcMasterInformationBlock.
            if (!LogicChannelIdToRootType.TryGetValue(logicChannelId, out rootType))
            {
                if (HiSiliconSystemInformationBlockMap.TryGetValue(commandId, out rootType))
                {
                    if (rootType != null)
                    {
                        return rootType;
                    }
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.ProtocolStackDecoder,
                        TraceEventType.Warning,
                        "Unknown HiSilicon OTA Log Channel ID {0} with direction {1}", logicChannelId, commandId);
                }
            }

            // When both lookups miss, rootType is null because the failed TryGetValue sets it to
            // the default, so the caller gets null after the trace.
            return rootType;
        }

        // Returns the HiSilicon OTA Log Packet root type that maps to the specified logicChannelId
        //
        private static Type GetRootTtypeFromWcdmaOtaRrcLogicalChannel(byte logicChannelId)
        {
            // Channels 0 to 6 map to the WCDMA RRC types. This numbering differs from
            // LogicChannelIdToRootType: 4 means BCCH BCH here but PCCH there.
            switch (logicChannelId)
            {
                default:
                    Tracer.Write(
                                TraceCategory.ProtocolStackDecoder,
                                TraceEventType.Warning,
                                "Unknown HiSilicon OTA Logic Channel Id: 0x{0:X2}", logicChannelId);
                    break;

                case 4: // BCCH_BCH
                    return typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcBcchBchDownlinkMessage);

                case 0: // CCCH_Uplink
                    return typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcCcchUplinkMessage);

                case 1: // DCCH_Uplink
                    return typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcDcchUplinkMessage);

                case 2: // CCCH_Downlink
                    return typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcCcchDownlinkMessage);

                case 3: // DCCH_Downlink
                    return typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcDcchDownlinkMessage);

                case 5: // 	UMTS_NAS_QUAL_LOG_CHAN_BCCH_FACH_RRC
                    return typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcBcchFachDownlinkMessage);

                case 6: // 	UMTS_NAS_QUAL_LOG_CHAN_PCCH_RRC
                    return typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcPcchDownlinkMessage);
            }

            return null;
        }

        private static MessageDirection DefineDirectionFromSipMessageId(uint commandId)
        {
            // Every SIP id starts as downlink, and only the eleven listed ids are changed to
            // uplink.
            MessageDirection result = MessageDirection.Downlink;

            switch (commandId)
            {
                case 102:
                case 103:
                case 105:
                case 111:
                case 113:
                case 117:
                case 119:
                case 121:
                case 129:
                case 130:
                case 131:
                    result = MessageDirection.Uplink;
                    break;

                default:
                    break;
            }

            return result;
        }

        private static MessageDirection ExtractGuDirection8Bits(DataFrame frame, NORRIRA.DataModel.Cursor cursor)
        {
            // Byte 0 means uplink and 1 means downlink. Any other value stays Unknown, which
            // IdentifyL3Message traces and answers with null.
            MessageDirection result = MessageDirection.Unknown;
            byte direction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            switch (direction)
            {
                case 0:
                    result = MessageDirection.Uplink;
                    break;

                case 1:
                    result = MessageDirection.Downlink;
                    break;
            }

            return result;
        }

        private static MessageDirection ExtractTdLteTdScdmaDirection8Bits(DataFrame frame, NORRIRA.DataModel.Cursor cursor)
        {
            // Here 1 means downlink and 2 means uplink, a different coding from the GU direction
            // byte. A value of 0 or any other value gives Unknown.
            MessageDirection result = MessageDirection.Unknown;
            byte direction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            switch (direction)
            {
                // This may look odd, but this is what we found from the logs
                case 1:
                    result = MessageDirection.Downlink;
                    break;

                case 2:
                    result = MessageDirection.Uplink;
                    break;
            }

            return result;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Accepts the SIP range 101–131 and eight further fixed ids. For the fixed ids,
        /// DecodeMessage stops right after the command id and IdentifyMessage rewinds to the header
        /// start.
        /// </summary>
        private static bool IsInterlayerMessage(uint msgId)
        {
            if ((msgId >= 101) && (msgId <= 131))
            {
                return true;
            }

            switch (msgId)
            {
                case 4960:
                case 4962:
                case 4972:
                case 4976:
                case 4977:
                case 4998:
                case 5293:
                case 5337:
                    return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Runs once, before the class is first used, and fills both lookup tables read by
        /// GetRootTtypeFromUtraRrcLogicalChannel. This code never changes them afterwards.
        /// </summary>
        static HiSiliconReportedDataMessage()
        {
            #region LogicChannelIdToRootType

            // Keys are UTRA RRC logical channel numbers 2, 3, 4, 8 and 9. Any other channel falls
            // through to the lookup by offset command id.
            LogicChannelIdToRootType = new Dictionary<byte, Type>
            {
                {2, typeof(WcdmaRrcCcchDownlinkMessage)},
                {3, typeof(WcdmaRrcDcchDownlinkMessage)},
                {4, typeof(WcdmaRrcPcchDownlinkMessage)},
                {8, typeof(WcdmaRrcCcchUplinkMessage)},
                {9, typeof(WcdmaRrcDcchUplinkMessage)}
            };

            #endregion

            #region HiSiliconSystemInformationBlockMap

            // Keys are 0x02000000 plus 51 through 84, that is 33554483 to 33554516, the same
            // offset IdentifyL3Message adds to UTRA RRC command ids. For example, a cat mode 2 id
            // of 51 reaches RrcSystemInformationBlockSchedulingBlock1.
            HiSiliconSystemInformationBlockMap = new Dictionary<uint, Type>
            {
                {33554483, typeof(RrcSystemInformationBlockSchedulingBlock1)},
                {33554484, typeof(RrcSystemInformationBlockSchedulingBlock2)},
                {33554485, typeof(RrcMasterInformationBlock)},
                {33554486, typeof(RrcSystemInformationBlock1)},
                {33554487, typeof(RrcSystemInformationBlock2)},
                {33554488, typeof(RrcSystemInformationBlock3)},
                {33554489, typeof(RrcSystemInformationBlock4)},
                {33554490, typeof(RrcSystemInformationBlock5)},
                {33554491, typeof(RrcSystemInformationBlock6)},
                {33554492, typeof(RrcSystemInformationBlock7)},
                {33554493, typeof(RrcSystemInformationBlock8)},
                {33554494, typeof(RrcSystemInformationBlock9)},
                {33554495, typeof(RrcSystemInformationBlock10)},
                {33554496, typeof(RrcSystemInformationBlock11)},
                {33554497, typeof(RrcSystemInformationBlock11Bis)},
                {33554498, typeof(RrcSystemInformationBlock12)},
                {33554499, typeof(RrcSystemInformationBlock13)},
                {33554500, typeof(RrcSystemInformationBlock13p1)},
                {33554501, typeof(RrcSystemInformationBlock13p2)},
                {33554502, typeof(RrcSystemInformationBlock13p3)},
                {33554503, typeof(RrcSystemInformationBlock13p4)},
                {33554504, typeof(RrcSystemInformationBlock14)},
                {33554505, typeof(RrcSystemInformationBlock15)},
                {33554506, typeof(RrcSystemInformationBlock15p1)},
                {33554507, typeof(RrcSystemInformationBlock15p2)},
                {33554508, typeof(RrcSystemInformationBlock15p3)},
                {33554509, typeof(RrcSystemInformationBlock15p4)},
                {33554510, typeof(RrcSystemInformationBlock15p5)},
                {33554511, typeof(RrcSystemInformationBlock16)},
                {33554512, typeof(RrcSystemInformationBlock17)},
                {33554513, typeof(RrcSystemInformationBlock18)},
                {33554514, typeof(RrcSystemInformationBlock5Bis)},
                {33554515, typeof(RrcSystemInformationBlock19)},
                {33554516, typeof(RrcSystemInformationBlock20)}
            };

            #endregion
        }
    }
}
