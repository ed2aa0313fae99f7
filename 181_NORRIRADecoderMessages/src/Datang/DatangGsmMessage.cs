/*
 * Decodes a GSM report that forwards an air-interface message. From the GSM header's channel type,
 * burst type, direction and NAS flag it chooses the layer 3 type, direction and logical channel of
 * the relayed payload. IdentifyMessage re-reads a 16-bit length behind the cursor and decodes the
 * GSM header. It then either handles a bad frame right after the header, or jumps past the header
 * block and skips the free header space and any layer 2 header before calling
 * Layer3Message.IdentifyMessage. DecodeMessage walks the same layout, and both paths share
 * DecodeL2Header.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Datang {
	[Serializable] 
    [ParentMessage(12155, typeof(DatangReport))]
    [MessageAttribute(MessageIdentity.DatangGsmMessage)]
    public class DatangGsmMessage : DatangReport
    {
        /// <summary>
        /// Burst type codes compared against the header's BurstType byte; value 7 carries two names
        /// here.
        /// </summary>
        private enum GsmBurstType
        {
            ONE_ACCESS_BURST_OF_TYPE_8_BITS = 0,
            ONE_ACCESS_BURST_OF_TYPE_11_BITS = 1,
            FOUR_ACCESS_BURST_OF_TYPE_8_BITS = 2,
            FOUR_ACCESS_BURST_OF_TYPE_11_BITS = 3,
            FREQUENCY_CORRECTION_BURST = 4,
            SYNCHRONIZATION_BURST = 5,
            DUMMY_BURST = 6,
            NORMAL_BURST = 7,
            NORMAL_CS_1_RADIO_BLK_BURST = 7,
            NORMAL_CS_2_RADIO_BLK_BURST = 8,
            NORMAL_CS_3_RADIO_BLK_BURST = 9,
            NORMAL_CS_4_RADIO_BLK_BURST = 10
        }
        /// <summary>
        /// Channel type codes compared against the header's integer ChannelType; codes outside this
        /// list reach the default branches of the mapping methods.
        /// </summary>
        private enum GsmChannelType
        {
            Unknown = 0,
            PBCCH = 1,
            PRACH = 2,
            PCCCH = 3,
            PDTCH = 4,
            PACCH = 5,
            BCCH = 6,
            N_BCCH = 7,
            E_BCCH = 8,
            CCCH = 9,
            PAG_CH = 10,
            RACH = 11,
            SDCCH = 12,
            SDCCH4_0 = 13,
            SDCCH4_1 = 14,
            SDCCH4_2 = 15,
            SDCCH4_3 = 16,
            SDCCH8_0 = 17,
            SDCCH8_1 = 18,
            SDCCH8_2 = 19,
            SDCCH8_3 = 20,
            SDCCH8_4 = 21,
            SDCCH8_5 = 22,
            SDCCH8_6 = 23,
            SDCCH8_7 = 24,
            SACCH = 25,
            FACCH = 26,
            TCH_F = 27,
            TCH_H_0 = 28,
            TCH_H_1 = 29,
            PPCH = 30,
            ETCH_F = 31,
            ATCH_F = 32,
            ATCH_H = 33,
            EIACCH_F = 34,
            CBCH_4 = 35,
            CBCH_8 = 36
        }

        public IeGsmMessageHeader Header { get; private set; }

        public UInt16 PeerMessageLength { get; private set; }

        public UInt16 FreeHeaderSpaceLength { get; private set; }

       
        public IeGsmMessageLayer2Header Layer2Header { get; private set; }

        protected DatangGsmMessage(MessageIdentity identity, Frame data) : base(identity, data) {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
      
            // The TcHDownlinkHeader flag is set to false on the shared context before the header
            // is decoded, for every message of this type.
            context.SetInformationElementBoolean(DecoderContextInformationBoolean.TcHDownlinkHeader, false);
            
            // Declared outside the try so the header is still usable after the limit is popped;
            // Header is assigned only when Decode returns without throwing.
            IeGsmMessageHeader tempHeader = null;
            // ParameterLength is used as a byte count, so 16 bytes limits the header decode to 128
            // bits.
            cursor.PushBitLimit(ParameterLength * 8);
      			try {
	              tempHeader = new IeGsmMessageHeader();
	              tempHeader.Decode(frame, cursor, context);
		            Header = tempHeader;
      			}
      			finally {
      			cursor.PopBitLimit();
      			}
            PeerMessageLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            FreeHeaderSpaceLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            // Free header space is skipped as a number of bits, so any layer 2 header is read from
            // the first bit after it.
            cursor.BitPosition+=FreeHeaderSpaceLength;  
          if( null != tempHeader) {
            // Moves the cursor over any layer 2 header so PayloadStart below points at the layer 3
            // payload.
            DecodeL2Header(frame, cursor, tempHeader, context);
          }

          context.PayloadStart = cursor.BitPosition;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext) {
          DataFrame dataFrame = frame as DataFrame;
          Message topMessage = null;

          Layer3IdentificationContext context =
              new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Undefined, frame));
          // Steps back 16 bits to read the big-endian byte count before the GSM header;
          // cursorPosition is the end of that block, so a count of 8 puts it 64 bits after the
          // count.
          cursor.BitPosition = cursor.BitPosition - 16;
          UInt16 logicalChannelLength = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
          int cursorPosition = cursor.BitPosition + logicalChannelLength * 8;
          // The header is decoded into a fresh DecoderContext, so identification writes nothing
          // into a caller's decoding context.
          DecoderContext decoderContext = new DecoderContext();
          IeGsmMessageHeader gsmHeader = new IeGsmMessageHeader();
          gsmHeader.Decode(dataFrame, cursor, decoderContext);
          // For a bad frame the payload starts right after the GSM header and the length fields
          // are not read; only channel type 6 (BCCH) is identified further, as
          // ErrorUnknownBcchReport, while others fall through to the plain report.
          if (gsmHeader.BadFrame == 1) {
            context.PayloadStart = cursor.BitPosition;
            context.Direction = GetMessageDirection(gsmHeader);
            if (gsmHeader.ChannelType == 6) {
              topMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(ErrorUnknownBcchReport));
            }
          } else {
            // Jumps to the end of the header block, where the two 16-bit lengths and the free
            // header space follow in the same order DecodeMessage reads them.
            cursor.BitPosition = cursorPosition;
            UInt16 peerMessageLength = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
            UInt16 freeHeaderSpaceLength = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
            cursor.BitPosition += freeHeaderSpaceLength;
            DecodeL2Header(dataFrame, cursor, gsmHeader, decoderContext);
            context.PayloadStart = cursor.BitPosition;
            context.Direction = GetMessageDirection(gsmHeader);
            context.LogicalChannel = GetLogicalChannel(gsmHeader);
            // A layer 3 message is identified only when bits remain and the peer length is
            // nonzero; otherwise topMessage stays null and this report is created below.
            if (cursor.BitsLeft > 0 && peerMessageLength > 0) {
              topMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, GetMessageBaseType(gsmHeader));
            }
          }
          if (topMessage == null) {
            topMessage = DecodedMessage.InternalCreateMessage(manager, frame, typeof(DatangGsmMessage));
          }

          return topMessage;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
          return new DatangGsmMessage(identity, data);
        }
        
        private static void DecodeL2Header(DataFrame dataFrame, Cursor cursor, IeGsmMessageHeader tempHeader, DecoderContext tempContext) {
          // On PDTCH, a successful 2-bit check is followed by moving the cursor back 2 bits and
          // returning, so no layer 2 header is decoded and the payload starts at those bits.
          if (tempHeader.ChannelType == (int)GsmChannelType.PDTCH)
            {
              if (DataBitConverter.TryBitsBigEndian(dataFrame.Data, cursor, 2, 2))
              {
                  cursor.BitPosition -= 2;
                  
                  return;
              }
            }
          
          // SACCH never decodes a layer 2 header: direction 0 (downlink, as GetMessageDirection
          // maps it) skips 8 bits, while any other direction leaves the cursor where it is.
          if (tempHeader.ChannelType == (int)GsmChannelType.SACCH)
          {
              if (tempHeader.Direction != 0)
              {
                  return;
              }
              cursor.BitPosition += 8;
              return;
          }

          if (!L2HeaderExists(tempHeader))
            {
                return;
            }

            // The decoded layer 2 header is not returned; for callers its effect is the cursor
            // advance past it.
            IeGsmMessageLayer2Header tempLayer2Header = new IeGsmMessageLayer2Header();
            tempLayer2Header.Decode(dataFrame, cursor, tempContext, tempHeader);

        }

        /// <summary>
        /// Returns false for NAS messages, for SACCH, and for PACCH with burst type 3 (four 11-bit
        /// access bursts); every other case is taken to carry a layer 2 header.
        /// </summary>
        private static bool L2HeaderExists(IeGsmMessageHeader tempHeader)
        {
            if (tempHeader.IsNasMessage != 0)
            {
                return false;
            }

            if (tempHeader.ChannelType == (int)GsmChannelType.SACCH)
            {
                return false;
            }

            if (tempHeader.ChannelType == (int)GsmChannelType.PACCH)
            {
                return tempHeader.BurstType != 3;
            }

            return true;
        }

        /// <summary>
        /// Returns the message direction
        /// </summary>
        /// <param name="header">Gsm header.</param>
        /// <returns>message direction.</returns>
        private static MessageDirection GetMessageDirection(IeGsmMessageHeader header)
        {
            return (header.Direction == 0) ? MessageDirection.Downlink : MessageDirection.Uplink;
        }

        /// <summary>
        /// Returns the message base type.
        /// </summary>
        /// <param name="header">Gsm header.</param>
        /// <returns>message base type.</returns>
        private static Type GetMessageBaseType(IeGsmMessageHeader header) {
            // The NAS flag wins over the channel type: any nonzero value selects
            // UmtsLayer3Message.
            if (header.IsNasMessage != 0)
            {
                return typeof(UmtsLayer3Message);
            }

            // RrMessage is also the result for channel types not listed below, such as TCH_F or
            // the SDCCH sub-channels.
            Type resultMessageType = typeof(RrMessage);

            // Map dual and packet switched bcch and ccch to rr type messages
            switch ((GsmChannelType)header.ChannelType)
            {
                
                case GsmChannelType.BCCH:
                case GsmChannelType.CCCH:
                case GsmChannelType.SDCCH:
                case GsmChannelType.FACCH:
                case GsmChannelType.SACCH:
                case GsmChannelType.N_BCCH:
                case GsmChannelType.E_BCCH:
                case GsmChannelType.PAG_CH:
                    resultMessageType = typeof(RrMessage);
                    break;

                case GsmChannelType.RACH:
                    // Burst type 1 (one 11-bit access burst) selects the EGPRS channel request;
                    // any other burst type gives ChannelRequest.
                    resultMessageType = header.BurstType == (byte)GsmBurstType.ONE_ACCESS_BURST_OF_TYPE_11_BITS ? typeof(EGprsPacketChannelRequest) : typeof(ChannelRequest);
                    break;

                case GsmChannelType.PACCH:
                    byte burstType = header.BurstType;
                    byte direction = header.Direction;
                    // Only burst type 3 together with direction 1 yields
                    // PacketControlAcknowledgement11Bit; burst 3 with direction 0 gives
                    // GprsRlcMacDownlinkMessage, and burst 0 with direction 1 gives
                    // GprsRlcMacUplinkMessage.
                    if (!burstType.Equals((byte)GsmBurstType.FOUR_ACCESS_BURST_OF_TYPE_11_BITS) ||
                        !direction.Equals((byte)1))
                    {
                        resultMessageType = direction == 0 ? typeof(GprsRlcMacDownlinkMessage) : typeof(GprsRlcMacUplinkMessage);
                    }
                    else
                    {
                        resultMessageType = typeof (PacketControlAcknowledgement11Bit);
                    }
                    break;
                
                case GsmChannelType.PRACH:
                    resultMessageType = typeof(GprsPrachMessage);
                    break;
                
                case GsmChannelType.PBCCH:
                case GsmChannelType.PCCCH:
                case GsmChannelType.PDTCH:                
                case GsmChannelType.PPCH:
                    resultMessageType = header.Direction == 0 ? typeof(GprsRlcMacDownlinkMessage) : typeof(GprsRlcMacUplinkMessage);
                    break;
                
                default:
                    break;
            }

            return resultMessageType;
        }

        /// <summary>
        /// Maps the channel type to the logical channel set on the identification context; all
        /// SDCCH variants and FACCH map to GSM_UL_TRAFFIC whatever the direction, and unlisted
        /// types give Unknown.
        /// </summary>
        private static AirInterfaceLogicalChannel GetLogicalChannel(IeGsmMessageHeader header) {
          switch ((GsmChannelType)header.ChannelType) {
            case GsmChannelType.SACCH:
              return AirInterfaceLogicalChannel.GSM_SACCH;
            case GsmChannelType.PRACH:
              return AirInterfaceLogicalChannel.GSM_UL_RACH;
            case GsmChannelType.RACH:
              return AirInterfaceLogicalChannel.GSM_UL_GPRS_CCCH;
            case GsmChannelType.SDCCH:
            case GsmChannelType.SDCCH4_0:
            case GsmChannelType.SDCCH4_1:
            case GsmChannelType.SDCCH4_2:
            case GsmChannelType.SDCCH4_3:
            case GsmChannelType.SDCCH8_0:
            case GsmChannelType.SDCCH8_1:
            case GsmChannelType.SDCCH8_2:
            case GsmChannelType.SDCCH8_3:
            case GsmChannelType.SDCCH8_4:
            case GsmChannelType.SDCCH8_5:
            case GsmChannelType.SDCCH8_6:
            case GsmChannelType.SDCCH8_7:
            case GsmChannelType.FACCH:
                return AirInterfaceLogicalChannel.GSM_UL_TRAFFIC;
            default:
              return AirInterfaceLogicalChannel.Unknown;
          }
        }
    }
}
