/*
 * Decodes one PDSCH demapper configuration sample from a frame into the properties of this object.
 * Each packed little-endian word is read from the main cursor and rearranged into a byte array,
 * most significant byte first. A separate local cursor then cuts it into big-endian bit fields, so
 * the main cursor moves only by whole words. Four 64-bit resource-block values are read directly
 * under 128-bit limits, and a nested transport-block-size decoder continues from the same cursor.
 * Values beyond their ranges are reported as warnings on the context, and decoding continues with
 * the value as read.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteLlPdschDemapperConfigurationSampleVersion23
    {
        private ushort servingCellId;
        private byte subframeNumber;
        private ushort systemFrameNumber;
        private ushort pdschRntiId;
        private LtePdschRntiType pdschRntiType;
        private LteNumberOfTxAntennas numberOfTxAntennas;
        private LteNumberOfRxAntennas numberOfRxAntennas;
        private LteSpatialRank spatialRank;
        /// <summary>
        /// The four ulongs are stored exactly as read in Decode, two per slot, with no further
        /// splitting into bits.
        /// </summary>
        private ulong rbAllocationSlot0Rb0To63;
        private ulong rbAllocationSlot0Rb64To110;
        private ulong rbAllocationSlot1Rb0To63;
        private ulong rbAllocationSlot1Rb64To110;
        private FrequencySelectivePrecodingMatrixIndicator frequencySelectivePrecodingMatrixIndicator;
        private byte pmiIndex;
        private DemapperTransmissionSchemeVersion23 lteTransmissionScheme;
        private PortEnabled portEnabled;
        private IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22 transportBlockSizeVersion22;
        /// <summary>
        /// The setters are internal, so code outside this assembly can read these values but not
        /// change them.
        /// </summary>
        public ushort ServingCellId
        {
            get
            {
                return servingCellId;
            }
            internal set
            {
                servingCellId = value;
            }
        }
        public byte SubframeNumber
        {
            get
            {
                return subframeNumber;
            }
            internal set
            {
                subframeNumber = value;
            }
        }
        public ushort SystemFrameNumber
        {
            get
            {
                return systemFrameNumber;
            }
            internal set
            {
                systemFrameNumber = value;
            }
        }
        public ushort PdschRntiId
        {
            get
            {
                return pdschRntiId;
            }
            internal set
            {
                pdschRntiId = value;
            }
        }
        public LtePdschRntiType PdschRntiType
        {
            get
            {
                return pdschRntiType;
            }
            internal set
            {
                pdschRntiType = value;
            }
        }
        public LteNumberOfTxAntennas NumberOfTxAntennas
        {
            get
            {
                return numberOfTxAntennas;
            }
            internal set
            {
                numberOfTxAntennas = value;
            }
        }
        public LteNumberOfRxAntennas NumberOfRxAntennas
        {
            get
            {
                return numberOfRxAntennas;
            }
            internal set
            {
                numberOfRxAntennas = value;
            }
        }
        public LteSpatialRank SpatialRank
        {
            get
            {
                return spatialRank;
            }
            internal set
            {
                spatialRank = value;
            }
        }
        public ulong RbAllocationSlot0Rb0To63
        {
            get
            {
                return rbAllocationSlot0Rb0To63;
            }
            internal set
            {
                rbAllocationSlot0Rb0To63 = value;
            }
        }
        public ulong RbAllocationSlot0Rb64To110
        {
            get
            {
                return rbAllocationSlot0Rb64To110;
            }
            internal set
            {
                rbAllocationSlot0Rb64To110 = value;
            }
        }
        public ulong RbAllocationSlot1Rb0To63
        {
            get
            {
                return rbAllocationSlot1Rb0To63;
            }
            internal set
            {
                rbAllocationSlot1Rb0To63 = value;
            }
        }
        public ulong RbAllocationSlot1Rb64To110
        {
            get
            {
                return rbAllocationSlot1Rb64To110;
            }
            internal set
            {
                rbAllocationSlot1Rb64To110 = value;
            }
        }
        public FrequencySelectivePrecodingMatrixIndicator FrequencySelectivePrecodingMatrixIndicator
        {
            get
            {
                return frequencySelectivePrecodingMatrixIndicator;
            }
            internal set
            {
                frequencySelectivePrecodingMatrixIndicator = value;
            }
        }
        public byte PmiIndex
        {
            get
            {
                return pmiIndex;
            }
            internal set
            {
                pmiIndex = value;
            }
        }
        public DemapperTransmissionSchemeVersion23 LteTransmissionScheme
        {
            get
            {
                return lteTransmissionScheme;
            }
            internal set
            {
                lteTransmissionScheme = value;
            }
        }
        public PortEnabled PortEnabled
        {
            get
            {
                return portEnabled;
            }
            internal set
            {
                portEnabled = value;
            }
        }
        public IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22 TransportBlockSizeVersion22
        {
            get
            {
                return transportBlockSizeVersion22;
            }
            internal set
            {
                transportBlockSizeVersion22 = value;
            }
        }
        /// <summary>
        /// Before it hands the cursor to the transport-block decoder, this method consumes 24 + 16
        /// + 16 + 256 + 32 = 344 bits of the main cursor.
        /// </summary>
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, byte sampleVersion)
        {
            // Inside unchecked, narrowing casts such as (byte) and (ushort) drop high bits instead
            // of throwing.
            unchecked {
                uint cellWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] cellBytes = new byte[3];
                Cursor cellCursor = new ReverseCursor(24, true);
                // Example: a word of 0x00ABCDEF becomes {0xAB, 0xCD, 0xEF}, so the local cursor
                // sees the top byte of the 24 bits first.
                cellBytes[0] = (byte)((cellWord >> 16)&255);
                cellBytes[1] = (byte)((cellWord >> 8)&255);
                cellBytes[2] = (byte)(cellWord&255);
                // These are the first 9 of the 24 bits, so the value can reach 511, and 505 to 511
                // trigger the warning below.
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(cellBytes, cellCursor, 9);
                if (ServingCellId > 504)
                {
                    // The warning is only recorded on the context; the value read is kept and
                    // decoding goes on.
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 39383), (object)ServingCellId, gnga8s.qfuvok("", 45461), cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                // The next 4 bits can hold 0 to 15, so 10 to 15 are reported as out of range.
                SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(cellBytes, cellCursor, 4);
                if (SubframeNumber > 9)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 17202), (object)SubframeNumber, gnga8s.qfuvok("", 1329), cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                // The next 10 bits follow the subframe in the same rebuilt buffer.
                SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(cellBytes, cellCursor, 10);
                if (SystemFrameNumber > 1023)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 56934), (object)SystemFrameNumber, gnga8s.qfuvok("", 29197), cursor.BitPosition - 10, cursor.BitPosition - 1);
                }
                // 9 + 4 + 10 = 23 bits are used, so this skips the last bit of the 24.
                cellCursor.Move(1);
                // This is read straight from the main cursor, just after the 24-bit word.
                PdschRntiId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                // This word uses the same pattern: 16 bits are read little-endian, then split high
                // byte first so that fields are cut from the top.
                uint antennaWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] antennaBytes = new byte[2];
                Cursor antennaCursor = new ReverseCursor(16, true);
                antennaBytes[0] = (byte)((antennaWord >> 8)&255);
                antennaBytes[1] = (byte)(antennaWord&255);
                int rntiType = (int)DataBitConverter.ToUInt32BigEndian(antennaBytes, antennaCursor, 4);
                PdschRntiType = (LtePdschRntiType)rntiType;
                // The layout is 4 type bits, 4 skipped, 2 Tx, 1 Rx, 3 skipped and 2 rank bits,
                // which fills all 16.
                antennaCursor.Move(4);
                int txAntennas = (int)DataBitConverter.ToUInt32BigEndian(antennaBytes, antennaCursor, 2);
                // Enum casts are not validated, so any 2-bit or 1-bit value is stored even if the
                // enum defines no name for it.
                NumberOfTxAntennas = (LteNumberOfTxAntennas)txAntennas;
                int rxAntennas = (int)DataBitConverter.ToUInt32BigEndian(antennaBytes, antennaCursor, 1);
                NumberOfRxAntennas = (LteNumberOfRxAntennas)rxAntennas;
                antennaCursor.Move(3);
                int rank = (int)DataBitConverter.ToUInt32BigEndian(antennaBytes, antennaCursor, 2);
                SpatialRank = (LteSpatialRank)rank;

                // The limit bounds the two 64-bit reads to 128 bits. The finally pops it even if a
                // read throws, so later reads are not left under this limit.
                cursor.PushBitLimit(128);
                try {
                    RbAllocationSlot0Rb0To63 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                    RbAllocationSlot0Rb64To110 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                } finally {
                    cursor.PopBitLimit();
                }
                // Slot 1 follows slot 0 with the same 128-bit bound, giving 256 bits for the four
                // values.
                cursor.PushBitLimit(128);
                try {
                    RbAllocationSlot1Rb0To63 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                    RbAllocationSlot1Rb64To110 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                } finally {
                    cursor.PopBitLimit();
                }

                // The 32-bit word holds 1 skipped bit, 1 precoding bit, 2 skipped, 4 PMI, 4
                // scheme, 2 port bits and 18 skipped, which totals 32.
                uint schemeWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] schemeBytes = new byte[4];
                Cursor schemeCursor = new ReverseCursor(32, true);
                schemeBytes[0] = (byte)((schemeWord >> 24)&255);
                schemeBytes[1] = (byte)((schemeWord >> 16)&255);
                schemeBytes[2] = (byte)((schemeWord >> 8)&255);
                schemeBytes[3] = (byte)(schemeWord&255);
                schemeCursor.Move(1);
                int precoding = (int)DataBitConverter.ToUInt32BigEndian(schemeBytes, schemeCursor, 1);
                this.FrequencySelectivePrecodingMatrixIndicator = (FrequencySelectivePrecodingMatrixIndicator)precoding;
                schemeCursor.Move(2);
                PmiIndex = (byte)DataBitConverter.ToUInt32BigEndian(schemeBytes, schemeCursor, 4);
                int scheme = (int)DataBitConverter.ToUInt32BigEndian(schemeBytes, schemeCursor, 4);
                LteTransmissionScheme = (DemapperTransmissionSchemeVersion23)scheme;
                int ports = (int)DataBitConverter.ToUInt32BigEndian(schemeBytes, schemeCursor, 2);
                this.PortEnabled = (PortEnabled)ports;
                // This final skip moves only the local cursor; the main cursor already passed the
                // whole word in the read above.
                schemeCursor.Move(18);

                // This is decoded from the main cursor right after the scheme word. The property
                // is assigned only once Decode returns, so an exception leaves the earlier value
                // in place.
                IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22 transportBlockSize = new IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22();
                transportBlockSize.Decode(frame, cursor, context);
                TransportBlockSizeVersion22 = transportBlockSize;
            }
        }
    }
}
