/*
 * Decodes a PCTEL Top N pilot scan data message from a frame into typed fields. The attributes
 * register it as a child of PctelMessage, and IdentifyMessage and CreateMessage build the
 * instance. DecodeMessage lets the base class read first, then reads a 16-bit Status; only for
 * Status 0 or 128–255 does it decode the TagCORRECT body. That body reads its fields in a fixed
 * order through one shared cursor. It picks the EVDO or non-EVDO sub-block by the scanned
 * protocol, records range warnings, and decodes the pilot scan array only when the data mode and
 * block length allow it. The Io property turns the stored hundredths into dBm.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Top N Pilot Scan Data Message
    /// </summary>
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Top N Pilot Scan Data Message")]
    [Message(MessageIdentity.PctelTopNPilotScanData), 
     ParentMessage(new ushort[] { 4621, 0, }, typeof(PctelMessage))]
    public class PctelTopNPilotScanDataMessage : PctelMessage
    {
        #region Message Identification

        /// <summary>
        /// Identify message
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor,
                                                                        global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are not used; identification always yields this message type,
            // built by the framework from the frame.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelTopNPilotScanDataMessage));
        }

        /// <summary>
        /// Create message
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            // Calls the protected constructor, so instances come only from this factory or from
            // subclasses.
            return new global::NORRIRA.Decoder.Messages.Pctel.PctelTopNPilotScanDataMessage(identity, data);
        }
        
        #endregion


        /// <summary>
        /// Creates a PctelTopNPilotScanDataMessage object
        /// </summary>
        /// <param name="identity">The identity of message type</param>
        /// <param name="data">The frame contains data of this message</param>
        protected PctelTopNPilotScanDataMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {}
        
        /// <summary>
        /// Min value: 0, Max value: 65535
        /// </summary>
        public UInt16 Status
        {
            internal set;
            get;
        }

        // Stays null unless DecodeMessage sees a qualifying Status, so readers of OptionalCORRECT,
        // including Io, must handle null.
        TagCORRECT _TagCORRECT = null;
        /// <summary>
        /// The optional TagCORRECT
        /// </summary>
        public TagCORRECT OptionalCORRECT
        {
            internal set { _TagCORRECT = value; }
            get { return _TagCORRECT; }
        }

        /// <summary>
        /// Decode message
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base class decodes its part first with the same cursor, so Status is read from
            // where the base leaves off.
            base.DecodeMessage(frame, cursor, context);
            Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The body is present only for Status 0 or 128 through 255. For example, Status 200
            // decodes the body, while Status 5 or 300 leaves OptionalCORRECT null and Io invalid.
            if (Status == 0 || (Status > 127 && Status < 256))
            {
                TagCORRECT tagCORRECT = new TagCORRECT();
                // Continues from the cursor position just after Status and advances it through the
                // whole body.
                tagCORRECT.Decode(frame, cursor, context);
                // Assigned only after Decode returns, so a decode that throws leaves
                // OptionalCORRECT null.
                OptionalCORRECT = tagCORRECT;
            }
        }


        /// <summary>
        /// Received signal strength
        /// </summary>
        [XmlIgnore]
        public global::NORRIRA.Business.ReceivedSignalStrength Io
        {
            get
            {
                // Without the body there is no Io reading, so the shared InvalidValue is returned
                // instead of a number.
                if (OptionalCORRECT != null)
                    return new ReceivedSignalStrength(OptionalCORRECT.Io_x100 / (double)100, global::NORRIRA.DataModel.Unit.dBm);
                return global::NORRIRA.Business.ReceivedSignalStrength.InvalidValue;
            }
        }
        
        /// <summary>
        /// Tag number: 0
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT
        {

            /// <summary>
            /// Min value: 0, Max value: 255
            /// </summary>
            public Byte LoopCount
            {
                internal set;
                get;
            }

            /// <summary>
            /// Min value: 0, Max value: 255
            /// </summary>
            public Byte Reserved1
            {
                internal set;
                get;
            }

            /// <summary>
            /// Min value: 0, Max value: 65535
            /// </summary>
            public UInt16 ScanNumber
            {
                internal set;
                get;
            }

            /// <summary>
            /// Band codes
            /// </summary>
            public PctelBandCodes BandUsed
            {
                internal set;
                get;
            }

            /// <summary>
            /// Protocol being scanned
            /// </summary>
            public PctelProtocolCodes ProtocolScanned
            {
                internal set;
                get;
            }

            /// <summary>
            /// Filled during Decode once the protocol is known, because its decoding depends on
            /// ProtocolScanned.
            /// </summary>
            IeDataMode _IeDataMode = null;
            /// <summary>
            /// Data Mode -Refer to Table 7.3.3.3.1
            /// </summary>
            public IeDataMode dataMode
            {
                internal set { _IeDataMode = value; }
                get { return _IeDataMode; }
            }

            /// <summary>
            /// Min value: 0, Max value: 65535
            /// </summary>
            public UInt16 Channel
            {
                internal set;
                get;
            }

            /// <summary>
            /// 0=1x channel, 1=UMTS channel, 2=GSM ARFCN
            /// </summary>
            public Byte ChannelStyle
            {
                internal set;
                get;
            }

            /// <summary>
            /// Min value: 0, Max value: 255
            /// </summary>
            public Byte TimeOffset
            {
                internal set;
                get;
            }

            /// <summary>
            /// After Decode exactly one of OptionalEVDO_SCAN and OptionalNOT_EVDO_SCAN is set,
            /// chosen by ProtocolScanned. The other stays null.
            /// </summary>
            TagEVDO_SCAN _TagEVDO_SCAN = null;
            /// <summary>
            /// The optional TagEVDO_SCAN
            /// </summary>
            public TagEVDO_SCAN OptionalEVDO_SCAN
            {
                internal set { _TagEVDO_SCAN = value; }
                get { return _TagEVDO_SCAN; }
            }

            TagNOT_EVDO_SCAN _TagNOT_EVDO_SCAN = null;
            /// <summary>
            /// The optional TagNOT_EVDO_SCAN
            /// </summary>
            public TagNOT_EVDO_SCAN OptionalNOT_EVDO_SCAN
            {
                internal set { _TagNOT_EVDO_SCAN = value; }
                get { return _TagNOT_EVDO_SCAN; }
            }

            /// <summary>
            /// Min value: 0, Max value: 255
            /// </summary>
            public Byte TimingMode
            {
                internal set;
                get;
            }

            /// <summary>
            /// Like the data mode, this is decoded with ProtocolScanned, so it can only be filled
            /// after the protocol field is read.
            /// </summary>
            IePctelChipWindowSize _IePctelChipWindowSize = null;
            /// <summary>
            /// Chip Window Size
            /// </summary>
            public IePctelChipWindowSize chipWindowSize
            {
                internal set { _IePctelChipWindowSize = value; }
                get { return _IePctelChipWindowSize; }
            }

            /// <summary>
            /// Min value: -32768, Max value: 32767
            /// </summary>
            public Int16 PN_Threshold_x100
            {
                internal set;
                get;
            }

            /// <summary>
            /// Min value: 0, Max value: 4294967295
            /// </summary>
            public UInt32 GPSTime
            {
                internal set;
                get;
            }

            /// <summary>
            /// Min value: 0, Max value: 65535
            /// </summary>
            public UInt16 HighResClockTime
            {
                internal set;
                get;
            }

            /// <summary>
            /// Min value: -32768, Max value: 32767
            /// </summary>
            public Int16 Io_x100
            {
                internal set;
                get;
            }

            /// <summary>
            /// Min value: 0, Max value: 65535
            /// </summary>
            public UInt16 NofDataBlocksReturned
            {
                internal set;
                get;
            }

            /// <summary>
            /// Min value: 0, Max value: 65535
            /// </summary>
            public UInt16 DataBlockLength
            {
                internal set;
                get;
            }

            /// <summary>
            /// Stays null when Decode returns early because of the data mode or the block length.
            /// </summary>
            IeDtiPilotScanDataArray _IeDtiPilotScanDataArray = null;
            /// <summary>
            /// Pilot scan data
            /// </summary>
            public IeDtiPilotScanDataArray OptionalScanData
            {
                internal set { _IeDtiPilotScanDataArray = value; }
                get { return _IeDtiPilotScanDataArray; }
            }

            /// <summary>
            /// Decode tag CORRECT
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Fields are read in wire order, and each read advances the shared cursor.
                // Reordering, adding or dropping a read shifts every field after it.
                LoopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                Reserved1 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Reads a 16-bit little-endian value and casts it to the band enum. Values with no
                // named member still pass through unchanged.
                PctelBandCodes IeEnumBandUsed = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                BandUsed = IeEnumBandUsed;
                // ProtocolScanned must be read before the data mode, the EVDO branch and the chip
                // window size, because all three depend on it.
                PctelProtocolCodes IeEnumProtocolScanned = (PctelProtocolCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                ProtocolScanned = IeEnumProtocolScanned;
                IeDataMode dataMode = new IeDataMode();
                // The data mode layout depends on the protocol, so the protocol is passed in. Its
                // rawDataMode is later used to gate the scan data.
                dataMode.Decode(frame, cursor, context, ProtocolScanned); 
                this.dataMode = dataMode;
                Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                TimeOffset = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                // Only the Is856Evdo protocol takes the EVDO sub-block. Every other protocol
                // value, including unknown ones, takes the non-EVDO sub-block.
                if (ProtocolScanned == PctelProtocolCodes.Is856Evdo)
                {
                    TagEVDO_SCAN tagEVDO_SCAN = new TagEVDO_SCAN();
                    tagEVDO_SCAN.Decode(frame, cursor, context);
                    OptionalEVDO_SCAN = tagEVDO_SCAN;
                }
                else
                {
                    TagNOT_EVDO_SCAN tagNOT_EVDO_SCAN = new TagNOT_EVDO_SCAN();
                    tagNOT_EVDO_SCAN.Decode(frame, cursor, context);
                    OptionalNOT_EVDO_SCAN = tagNOT_EVDO_SCAN;
                }
                // TimingMode follows the sub-block, so each sub-block's Decode must consume
                // exactly its own bits for this read to line up.
                TimingMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if (TimingMode > 2)
                {
                    // The warning spans the 8 bits just read. For example, TimingMode 3 is
                    // reported, but the value is kept and decoding goes on.
                    context.AddRangeFaultWarning("C3", TimingMode, "The valid range is 0-2", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                IePctelChipWindowSize _chipWindowSize = new IePctelChipWindowSize();
                _chipWindowSize.Decode(frame, cursor, context, ProtocolScanned);
                chipWindowSize = _chipWindowSize;
                PN_Threshold_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                GPSTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                HighResClockTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Stored as signed hundredths. The outer Io property divides this by 100 to get
                // dBm.
                Io_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                NofDataBlocksReturned = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (NofDataBlocksReturned > 512)
                {
                    // The warning marks the 16 bits just read. A value such as 600 is reported,
                    // but it is still stored and later passed as the block count.
                    context.AddRangeFaultWarning("C4", NofDataBlocksReturned, "The valid range is 0-512", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                DataBlockLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Any set bit in 0xFC00 stops decoding here. For example, rawDataMode 0x0400
                // returns, while 0x03FF continues. OptionalScanData stays null, and the cursor is
                // left just after DataBlockLength.
                if ((dataMode.rawDataMode & 0xFC00) != 0)
                    return;
                // A block length above 16, such as 20, also ends decoding without scan data.
                if (DataBlockLength > 16)
                    return;
                IeDtiPilotScanDataArray _DtiPilotScanDataArray = new IeDtiPilotScanDataArray();
                // The array decoder gets the block count, the raw data mode and the protocol,
                // which together set how many entries it reads and how each one is laid out.
                _DtiPilotScanDataArray.Decode(frame, cursor, context, NofDataBlocksReturned, dataMode.rawDataMode, ProtocolScanned);
                OptionalScanData = _DtiPilotScanDataArray;
                
            }

            /// <summary>
            /// Tag number: 6
            /// </summary>
            [Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagEVDO_SCAN
            {

                /// <summary>
                /// Min value: 0, Max value: 255
                /// </summary>
                public Byte CorrelationTaps_EVDO
                {
                    internal set;
                    get;
                }

                /// <summary>
                /// Decode tag EVDO_SCAN
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // A single byte is read, so big-endian order gives the same value as
                    // little-endian here.
                    CorrelationTaps_EVDO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }


            }

            /// <summary>
            /// Tag number: 7
            /// </summary>
            [Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagNOT_EVDO_SCAN
            {

                /// <summary>
                /// Defines how to decode/display Time Offset
                /// </summary>
                public Byte TimeOffsetMode
                {
                    internal set;
                    get;
                }

                /// <summary>
                /// Defines how to decode/display PrioMode
                /// </summary>
                public Byte PrioMode
                {
                    internal set;
                    get;
                }

                /// <summary>
                /// Defines how to decode/display HSMode
                /// </summary>
                public Byte HSMode
                {
                    internal set;
                    get;
                }

                /// <summary>
                /// Defines how to decode/display Correlation Taps
                /// </summary>
                public Byte CorrelationTaps
                {
                    internal set;
                    get;
                }

                /// <summary>
                /// Decode tag NOT_EVDO_SCAN
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Moves the cursor forward by 2 before the bit fields. This skip must stay in
                    // front of them, or every flag below is read from the wrong position.
                    cursor.Move(2);
                    // Each flag is read as a 1-bit big-endian field and narrowed to a byte, so the
                    // value is 0 or 1.
                    TimeOffsetMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    PrioMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    HSMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    // A 3-bit field, so CorrelationTaps ranges from 0 to 7. For example, bits 101
                    // give 5.
                    CorrelationTaps = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }


            }


        }

    }
}
