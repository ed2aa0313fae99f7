/*
 * Decodes a PCTEL code domain scan data message response from a frame into typed properties.
 * DecodeMessage lets the PctelMessage base read its part first and then reads a 16-bit Status.
 * Only when Status is 0 or 128 to 255 does it build a TagCORRECT and let it decode the rest.
 * TagCORRECT.Decode walks the payload in a fixed order on one shared cursor. It reads
 * little-endian fields, skips single bytes it does not keep, and passes the protocol code, block
 * count and data mode to the nested IE decoders that need them. IdentifyMessage and CreateMessage
 * are static entry points that produce instances of this type.
 */
using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessageAttribute(new ushort[] { 4619, 0 }, typeof(PctelMessage)), MessageAttribute(MessageIdentity.PCTEL_Code_Domain_Scan_Data_Message_Response)]
    [DisplayName("Code Domain Scan Data Message Response"), MessagePathAttribute("Mode Reports;PCTEL;CDMA")]
    public partial class PctelCodeDomainScanDataMessageResponse : PctelMessage
    {
        // Holds the message body that is read only when Status allows it. Every setter is
        // internal, so code outside the assembly can read these values but cannot assign them.
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT
        {
            /// <summary>
            /// Encapsulates the Loop Count from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private Byte _LoopCount;
            [DisplayName("Loop_Count")]
            public Byte LoopCount
            {
                get
                {
                    return _LoopCount;
                }
                internal set
                {
                    _LoopCount = value;
                }
            }
            /// <summary>
            /// Encapsulates the Scan Number from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _ScanNumber;
            [DisplayName("Scan_Number")]
            public UInt16 ScanNumber
            {
                get
                {
                    return _ScanNumber;
                }
                internal set
                {
                    _ScanNumber = value;
                }
            }
            /// <summary>
            /// Encapsulates the Band Used from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private PctelBandCodes _BandUsed;
            /// <summary>
            /// Can hold a number with no matching enum member, because Decode casts the raw value
            /// without a range check.
            /// </summary>
            [DisplayName("Band_Used")]
            public PctelBandCodes BandUsed
            {
                get
                {
                    return _BandUsed;
                }
                internal set
                {
                    _BandUsed = value;
                }
            }
            /// <summary>
            /// Encapsulates the Protocol Scanned from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private PctelProtocolCodes _ProtocolScanned;
            [DisplayName("Protocol_Scanned")]
            public PctelProtocolCodes ProtocolScanned
            {
                get
                {
                    return _ProtocolScanned;
                }
                internal set
                {
                    _ProtocolScanned = value;
                }
            }
            /// <summary>
            /// Encapsulates the Data Mode from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private IeDataMode _dataMode;
            /// <summary>
            /// Bit 0 of its rawDataMode decides whether OptionalScanData is decoded at all.
            /// </summary>
            [DisplayName(""), DescriptionAttribute("Data Mode IE")]
            public IeDataMode dataMode
            {
                get
                {
                    return _dataMode;
                }
                internal set
                {
                    _dataMode = value;
                }
            }
            /// <summary>
            /// Encapsulates the Channel from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _Channel;
            [DisplayName("Channel")]
            public UInt16 Channel
            {
                get
                {
                    return _Channel;
                }
                internal set
                {
                    _Channel = value;
                }
            }
            /// <summary>
            /// Encapsulates the Channel Style from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private Byte _ChannelStyle;
            [DisplayName("Channel_Style")]
            public Byte ChannelStyle
            {
                get
                {
                    return _ChannelStyle;
                }
                internal set
                {
                    _ChannelStyle = value;
                }
            }
            /// <summary>
            /// Encapsulates the Walsh Code Length from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private Byte _WalshCodeLength;
            [DisplayName("Walsh_Code_Length")]
            public Byte WalshCodeLength
            {
                get
                {
                    return _WalshCodeLength;
                }
                internal set
                {
                    _WalshCodeLength = value;
                }
            }
            /// <summary>
            /// Encapsulates the Chip Window Size from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private IePctelChipWindowSize _chipWindowSize;
            [DisplayName(""), DescriptionAttribute("Chip Window Size IE")]
            public IePctelChipWindowSize chipWindowSize
            {
                get
                {
                    return _chipWindowSize;
                }
                internal set
                {
                    _chipWindowSize = value;
                }
            }
            /// <summary>
            /// Encapsulates the Timing Mode from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private Byte _TimingMode;
            [DisplayName("Timing_Mode")]
            public Byte TimingMode
            {
                get
                {
                    return _TimingMode;
                }
                internal set
                {
                    _TimingMode = value;
                }
            }
            /// <summary>
            /// Encapsulates the Frequency Offset from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _FrequencyOffset;
            [DisplayName("Frequency_Offset")]
            public UInt16 FrequencyOffset
            {
                get
                {
                    return _FrequencyOffset;
                }
                internal set
                {
                    _FrequencyOffset = value;
                }
            }
            /// <summary>
            /// Encapsulates the Estimated Rho from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _EstimatedRho;
            [DisplayName("Estimated_Rho")]
            public UInt16 EstimatedRho
            {
                get
                {
                    return _EstimatedRho;
                }
                internal set
                {
                    _EstimatedRho = value;
                }
            }
            /// <summary>
            /// Encapsulates the Io from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private Int16 _Io;
            /// <summary>
            /// The only signed field in the block; all other numeric fields here are unsigned.
            /// </summary>
            [DisplayName("Io")]
            public Int16 Io
            {
                get
                {
                    return _Io;
                }
                internal set
                {
                    _Io = value;
                }
            }
            /// <summary>
            /// Encapsulates the Pilot Pn from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _PilotPn;
            [DisplayName("Pilot_Pn")]
            public UInt16 PilotPn
            {
                get
                {
                    return _PilotPn;
                }
                internal set
                {
                    _PilotPn = value;
                }
            }
            /// <summary>
            /// Encapsulates the Pilot Delay from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _PilotDelay;
            [DisplayName("Pilot_Delay")]
            public UInt16 PilotDelay
            {
                get
                {
                    return _PilotDelay;
                }
                internal set
                {
                    _PilotDelay = value;
                }
            }
            /// <summary>
            /// Encapsulates the Pilot Delay (Fractional) from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private Byte _PilotDelayFractional;
            [DisplayName("Pilot_Delay(Fractional)")]
            public Byte PilotDelayFractional
            {
                get
                {
                    return _PilotDelayFractional;
                }
                internal set
                {
                    _PilotDelayFractional = value;
                }
            }
            /// <summary>
            /// Encapsulates the GPS Time from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt32 _GpsTime;
            [DisplayName("GPS_Time")]
            public UInt32 GpsTime
            {
                get
                {
                    return _GpsTime;
                }
                internal set
                {
                    _GpsTime = value;
                }
            }
            /// <summary>
            /// Encapsulates the High Resolution Time from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _HighResolutionTime;
            [DisplayName("High_Resolution_Time")]
            public UInt16 HighResolutionTime
            {
                get
                {
                    return _HighResolutionTime;
                }
                internal set
                {
                    _HighResolutionTime = value;
                }
            }
            /// <summary>
            /// Encapsulates the NOF Data Blocks Returned from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _NofDataBlocksReturned;
            /// <summary>
            /// Any UInt16 can end up here; values above 2560 raise a range warning during decoding
            /// but are still stored.
            /// </summary>
            [DisplayName("NOF_Data_Blocks_Returned")]
            public UInt16 NofDataBlocksReturned
            {
                get
                {
                    return _NofDataBlocksReturned;
                }
                internal set
                {
                    _NofDataBlocksReturned = value;
                }
            }
            /// <summary>
            /// Encapsulates the Data Block Length from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private UInt16 _DataBlockLength;
            [DisplayName("Data_Block_Length(sample)")]
            public UInt16 DataBlockLength
            {
                get
                {
                    return _DataBlockLength;
                }
                internal set
                {
                    _DataBlockLength = value;
                }
            }
            /// <summary>
            /// Encapsulates the Optional - Scan Data from Message PCTEL_Code_Domain_Scan_Data_Message_Response
            /// </summary>
            private IeCodeDomainScanDataArray _OptionalScanData;
            /// <summary>
            /// Stays null unless bit 0 of the data mode's raw value was set when the block was
            /// decoded.
            /// </summary>
            [DisplayName("Optional___Scan_Data"), DescriptionAttribute("Code Domain Scan IE")]
            public IeCodeDomainScanDataArray OptionalScanData
            {
                get
                {
                    return _OptionalScanData;
                }
                internal set
                {
                    _OptionalScanData = value;
                }
            }

            /// <summary>
            /// Reads the fields in wire order from the cursor's current position. Each read
            /// advances the cursor by its width, as the warning's bit range below shows, so
            /// reordering or removing any line, including the bare Move calls, shifts every later
            /// field. ProtocolScanned must be read before the data mode and chip window size IEs.
            /// NofDataBlocksReturned and dataMode must be read before the scan data array, because
            /// those decoders take them as inputs.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // LoopCount, one skipped byte and ScanNumber take the first four bytes of this
                // block.
                LoopCount = frame.Data.ToByteLittleEndian(cursor);
                cursor.Move(8);
                ScanNumber = frame.Data.ToUInt16LittleEndian(cursor);
                {
                    // Band and protocol are each read as 16 bits into a UInt32 and cast to their
                    // enum with no check, so an unknown code is kept as its raw number.
                    UInt32 value = frame.Data.ToUInt32LittleEndian(cursor, 16);
                    BandUsed = ((PctelBandCodes)value);
                }
                {
                    UInt32 value = frame.Data.ToUInt32LittleEndian(cursor, 16);
                    ProtocolScanned = ((PctelProtocolCodes)value);
                }
                {
                    // The data mode IE takes ProtocolScanned as input, which is why it follows the
                    // protocol read. The reads after it start wherever its decoder leaves the
                    // shared cursor.
                    IeDataMode value = new IeDataMode();
                    value.Decode(frame, cursor, context, ProtocolScanned);
                    dataMode = value;
                }
                Channel = frame.Data.ToUInt16LittleEndian(cursor);
                ChannelStyle = frame.Data.ToByteLittleEndian(cursor);
                // Two bytes after ChannelStyle are skipped, one Move call per byte.
                cursor.Move(8);
                cursor.Move(8);
                WalshCodeLength = frame.Data.ToByteLittleEndian(cursor);
                {
                    // Like the data mode IE, it is decoded with ProtocolScanned, and the skip and
                    // reads that follow continue from where it leaves the cursor.
                    IePctelChipWindowSize value = new IePctelChipWindowSize();
                    value.Decode(frame, cursor, context, ProtocolScanned);
                    chipWindowSize = value;
                }
                // One byte between the chip window size IE and TimingMode is skipped.
                cursor.Move(8);
                TimingMode = frame.Data.ToByteLittleEndian(cursor);
                FrequencyOffset = frame.Data.ToUInt16LittleEndian(cursor);
                EstimatedRho = frame.Data.ToUInt16LittleEndian(cursor);
                Io = frame.Data.ToInt16LittleEndian(cursor);
                PilotPn = frame.Data.ToUInt16LittleEndian(cursor);
                PilotDelay = frame.Data.ToUInt16LittleEndian(cursor);
                // One byte between PilotDelay and PilotDelayFractional is skipped.
                cursor.Move(8);
                PilotDelayFractional = frame.Data.ToByteLittleEndian(cursor);
                GpsTime = frame.Data.ToUInt32LittleEndian(cursor);
                HighResolutionTime = frame.Data.ToUInt16LittleEndian(cursor);
                NofDataBlocksReturned = frame.Data.ToUInt16LittleEndian(cursor);
                // A count above 2560 is reported as an out-of-spec warning, and decoding carries
                // on. The value is still stored and is still passed to the scan data array decoder
                // below.
                if (NofDataBlocksReturned > 2560)
                {
                    // The reported span, BitPosition - 16 to BitPosition - 1, covers the 16 bits
                    // just read. For example, if the cursor sits at bit 400 after the read, the
                    // warning marks bits 384 to 399.
                    context.AddRangeFaultWarning(Constants.Ie_Value_Outside_Spec_Limit_Fault, NofDataBlocksReturned, "NOF_Data_Blocks_Returned", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                DataBlockLength = frame.Data.ToUInt16LittleEndian(cursor);
                // Scan data is decoded only when bit 0 of the raw data mode is set. A raw mode of
                // 3 decodes it and 2 does not. Otherwise OptionalScanData stays null and the
                // cursor is left just after DataBlockLength.
                if ((dataMode.rawDataMode & 1) == 1)
                {
                    IeCodeDomainScanDataArray value = new IeCodeDomainScanDataArray();
                    // The array decoder gets the block count, the full raw mode value and the
                    // protocol, so its layout can depend on all three.
                    value.Decode(frame, cursor, context, NofDataBlocksReturned, dataMode.rawDataMode, ProtocolScanned);
                    OptionalScanData = value;
                }
            }
        }

        // Hides the base static identification method and always creates this message type for the
        // given frame. It ignores the cursor and the identification context.
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelCodeDomainScanDataMessageResponse));
        }
        // Hides the base static factory and builds this message from the given identity and frame.
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PctelCodeDomainScanDataMessageResponse(identity, data);
        }
        /// <summary>
        /// Encapsulates the Status from Message PCTEL_Code_Domain_Scan_Data_Message_Response
        /// </summary>
        private UInt16 _Status;
        // Read right after the base message fields; its value decides whether OptionalCORRECT is
        // decoded.
        [DisplayName("Status")]
        public UInt16 Status
        {
            get
            {
                return _Status;
            }
            internal set
            {
                _Status = value;
            }
        }
        /// <summary>
        /// Encapsulates the Optional - CORRECT from Message PCTEL_Code_Domain_Scan_Data_Message_Response
        /// </summary>
        private TagCORRECT _OptionalCORRECT;
        // Null unless Status was 0 or from 128 to 255; in those cases it holds the decoded body.
        [DisplayName("Optional___CORRECT")]
        public TagCORRECT OptionalCORRECT
        {
            get
            {
                return _OptionalCORRECT;
            }
            internal set
            {
                _OptionalCORRECT = value;
            }
        }

        // Runs in the order base fields, then Status, then the optional body. The cursor is
        // shared, so the body starts at the first bit after Status.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Must run first, because Status is read from wherever the base decoder leaves the
            // cursor.
            base.DecodeMessage(frame, cursor, context);
            Status = frame.Data.ToUInt16LittleEndian(cursor);
            // Accepts 0 and 128 through 255. For example, 0, 128 and 255 decode the body, while 1,
            // 127 and 256 leave OptionalCORRECT null and read nothing more.
            if (Status == 0 || (Status > 127 && Status < 256))
            {
                {
                    // The body is assigned only after its Decode returns, so if that decoder
                    // throws, OptionalCORRECT is never set.
                    TagCORRECT value = new TagCORRECT();
                    value.Decode(frame, cursor, context);
                    OptionalCORRECT = value;
                }
            }
        }
    }
}
