using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /*
-- InformationElement --
The ML1 Logging Initial Acquisition Results message captures LTE cell search and acquisition results. The 
test mobile can initiate cell search and acquisition procedures in coordination with a user or application 
or on its own. These results may be polled during call processing or as a result of a signaling message. 
This message captures all the acquired cell candidates above a certain received signal strength and capped at 
eight candidates. The number of acquired cells attempted to decode physical broadcast channel (PBCH) payload 
will be up to four. 
Instances of ML1 Initial Acquisition Message (Code: 0xB168) may span multiple DM log items. If the 
acquisition results include more than nine acquired cells, the log packet uses more than 104 bytes and can 
be segmented.
-- EndOfInformationElement --
*/
    /// <summary>
    /// IeMl1InitialAcquisitionResultsVer1
    /// </summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMl1InitialAcquisitionResultsVer1
    {
        /*
-- ElementDescription --
EARFCN of the call 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// EARFCN of the call 
        /// </value>
        public ushort Earfcn
        {
            get; internal set;
        }

        /*
-- ElementDescription --
ML1 operating band  
-- EndOfElementDescription --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// ML1 operating band 
        /// </value>
        public byte Band
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Duplexing mode associated with the callDuring inter-system transition this duplex mode may be different 
from the one where the PBCH decode results were actually obtained 
-- EndOfElementDescription --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        public SystemDuplexMode DuplexMode
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Indicates whether or not the cell search and acquisition procedure performed by the UE was successful. This is the flag 
reporting the success or failure of the overall initial acquisition result. See the individual results for the various sub-procedures. A 
value of SUCCESS is only set if all sub-procedures are successfully completed and PBCH is decoded. You can use this to distinguish 
between an interrupted scanning process and one that genuinely detected (or did not detect) a cell. The fastest cell may still not be 
strong enough to be acquired, but the UE may report a SUCCESS and then do handover to this cell. 
-- EndOfElementDescription --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        public Result AcquisitionResult
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Minimum number of half radio frame search performed. This helps determine if there were partial scan or 
full scan. 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// Minimum number of half radio frame search performed. This helps determine if there were partial scan or 
        /// full scan. 
        /// </value>
        public byte MinSearchHalfFrames
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Minimum number of half radio frame search performed before early abort. This helps determine if there 
were partial scan or full scan. 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// Minimum number of half radio frame search performed before early abort. This helps determine if there 
        /// were partial scan or full scan. 
        /// </value>
        public byte MinSearchHalfFramesEarlyAbort
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Maximum number of half radio frame search performed 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// Maximum number of half radio frame search performed 
        /// </value>
        public byte MaxSearchHalfFrames
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Maximum number of half radio frame PBCH searched. This value depends on the configuration of 
EFS file. This helps to determine parameters in EFS file. 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// Maximum number of half radio frame PBCH searched. This value depends on the configuration of 
        /// EFS file. This helps to determine parameters in EFS file. 
        /// </value>
        public byte MaxPbchFrames
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Number of PCIs of blocked cells whose frequency offset is within the offset window 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// Number of PCIs of blocked cells whose frequency offset is within the offset window 
        /// </value>
        public byte NumberOfBlockedCells
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Number of cells ML1 attempts to decode PBCH from 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// Number of cells ML1 attempts to decode PBCH from 
        /// </value>
        public byte NumberOfPbchDecodeAttemptCells
        {
            get; internal set;
        }

        /*
-- ElementDescription --
Number of SSS-sharpening results 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// Number of SSS-sharpening results 
        /// </value>
        public byte NumberOfSearchResults
        {
            get; internal set;
        }

        /*
-- ElementDescription --
PCIs and frequency offsets of cells for which ML1 does not attempt to decode PBCH because they are deemed to block the PBCH-decodeable ones 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// PCIs and frequency offsets of cells for which ML1 does not attempt to decode PBCH because they are deemed to block the PBCH-decodeable ones 
        /// </value>
        public ReadOnlyCollection<IeMl1InitialAcquisitionResultsVer1.BlockedCellsElement> OptionalBlockedCells
        {
            get; internal set;
        }

        /// <summary>
        /// BlockedCellsElement
        /// </summary>
		[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BlockedCellsElement
        {
            /*
-- ElementDescription --
Physical cell ID of the blocker cell 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// BlockedCellsElement
            /// </summary>
            /// <value>
            /// Physical cell ID of the blocker cell 
            /// </value>
            public ushort PhysicalCellId
            {
                get; internal set;
            }

            /// <summary>
            /// BlockedCellsElement
            /// </summary>
            /// <param name="frame">frame</param>
            /// <param name="cursor">cursor</param>
            /// <param name="context">context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint dwords = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var value = new byte[4];
                Cursor reverseCursor;
                value[0] = (byte)(dwords >> 24 & 0xFF);
                value[1] = (byte)(dwords >> 16 & 0xFF);
                value[2] = (byte)(dwords >> 8 & 0xFF);
                value[3] = (byte)(dwords >> 0 & 0xFF);
                reverseCursor = new ReverseCursor(32, true);
           	    PhysicalCellId=(ushort)DataBitConverter.ToUInt32BigEndian((byte[])value, reverseCursor, 9);
                if (PhysicalCellId > 504)
                {
                    context.AddRangeFaultWarning("Invalid Sample Offset Value", PhysicalCellId, "Reserved value encounterred. Value for PhysicalCellId must be in Between 0 and 503.", cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                reverseCursor.Move(23);
            }

            /// <summary>
            /// BlockedCellsElement
            /// </summary>
            public BlockedCellsElement()
            {
        }
        }

        /*
-- ElementDescription --
PCIs and frequency offsets of the acquired cells 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// PCIs and frequency offsets of the acquired cells 
        /// </value>
        public ReadOnlyCollection<IeMl1InitialAcquisitionResultsVer1.SearchResultsElement> OptionalSearchResults
        {
            get; internal set;
        }

        /// <summary>
        /// SearchResultsElement
        /// </summary>
		[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SearchResultsElement
        {
            /*
-- ElementDescription --
Timing offset based on radio frame (10 ms) boundary. If another DM log item is in the process of being 
populated when this parameter is to be reported, all remaining entries are invalid and this field contains 
1024 (largest valid value is 1023). 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// SearchResultsElement
            /// </summary>
            /// <value>
            /// Timing offset based on radio frame (10 ms) boundary. If another DM log item is in the process of being 
            /// populated when this parameter is to be reported, all remaining entries are invalid and this field contains 
            /// 1024 (largest valid value is 1023). 
            /// </value>
            public short FrameOffset
            {
                get; internal set;
            }

            /*
-- ElementDescription --
Timing offset based on sample clock. If another DM log item is in the process of being populated when 
this parameter is to be reported, all remaining entries are invalid and this field contains 307200 (largest 
valid value is 307199). 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// SearchResultsElement
            /// </summary>
            /// <value>
            /// Timing offset based on sample clock. If another DM log item is in the process of being populated when 
            /// this parameter is to be reported, all remaining entries are invalid and this field contains 307200 (largest 
            /// valid value is 307199). 
            /// </value>
            public uint SampleOffset
            {
                get; internal set;
            }

            /*
-- ElementDescription --
Physical cell identity. If another DM log item is in the process of being populated when this parameter 
is to be reported, all remaining entries are invalid and this field contains 0xFFFF. To compute PCI: 
PCI = N_ID(2)PSS*3 + N_ID(1)SSS 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// SearchResultsElement
            /// </summary>
            /// <value>
            /// Physical cell identity. If another DM log item is in the process of being populated when this parameter 
            /// is to be reported, all remaining entries are invalid and this field contains 0xFFFF. To compute PCI: 
            /// PCI = N_ID(2)PSS*3 + N_ID(1)SSS 
            /// </value>
            public ushort PhysicalCellId
            {
                get; internal set;
            }

            /*
-- ElementDescription --
Cyclic prefix type: normal or extended. If another DM log item is in the process of being populated 
when this parameter is to be reported, all remaining entries are invalid and this field contains UNKNOWN. 
-- EndOfElementDescription --
-- EnumerationList --
0_NORMAL 
1_EXTENDED 
255_UNKNOWN 
-- EndOfEnumerationList --
*/
            /// <summary>
            /// SearchResultsElement
            /// </summary>
            ///   0_NORMAL 
            ///   1_EXTENDED 
            ///   255_UNKNOWN 
            /// <value>
            /// Cyclic prefix type: normal or extended. If another DM log item is in the process of being populated 
            /// when this parameter is to be reported, all remaining entries are invalid and this field contains UNKNOWN. 
            /// </value>
            public CyclicPrefix CyclicPrefixUsed
            {
                get; internal set;
            }

            /*
-- ElementDescription --
Frequency offset computed on P-SCH peak. Can be positive or negative and in Hz Range: -10s of kHz 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// SearchResultsElement
            /// </summary>
            /// <value>
            /// Frequency offset computed on P-SCH peak. Can be positive or negative and in Hz Range: -10s of kHz 
            /// </value>
            public short FrequencyOffset_Hz
            {
                get; internal set;
            }

            /// <summary>
            /// SearchResultsElement
            /// </summary>
            public uint PssCorrelationResult
            {
                get; internal set;
            }

            /// <summary>
            /// SearchResultsElement
            /// </summary>
            public uint SssCorrelationResult
            {
                get; internal set;
            }

            /// <summary>
            /// SearchResultsElement
            /// </summary>
            /// <param name="frame">frame</param>
            /// <param name="cursor">cursor</param>
            /// <param name="context">context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint dwords = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var value = new byte[4];
                Cursor reverseCursor;
                value[0] = (byte)(dwords >> 24 & 0xFF);
                value[1] = (byte)(dwords >> 16 & 0xFF);
                value[2] = (byte)(dwords >> 8 & 0xFF);
                value[3] = (byte)(dwords >> 0 & 0xFF);
                reverseCursor = new ReverseCursor(32, true);
           	    FrameOffset=(short)DataBitConverter.ToInt32BigEndian((byte[])value, reverseCursor, 11);
                if (FrameOffset < -1 || FrameOffset > 1023)
                {
                    context.AddRangeFaultWarning("Invalid Frame Offset Value", FrameOffset, "Reserved value encounterred. Value for Frame offset must be in Between -1 and 1023.", cursor.BitPosition - 11, cursor.BitPosition - 1);
                }
           	    SampleOffset=DataBitConverter.ToUInt32BigEndian((byte[])value, reverseCursor, 19);
                if (SampleOffset > 307199)
                {
                    context.AddRangeFaultWarning("Invalid Sample Offset Value", SampleOffset, "Reserved value encounterred. Value for Sample offset must be in Between 0 and 307199.", cursor.BitPosition - 19, cursor.BitPosition - 1);
                }
                reverseCursor.Move(2);
                uint dwords1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var value1 = new byte[4];
                Cursor reverseCursor1;
                value1[0] = (byte)(dwords1 >> 24 & 0xFF);
                value1[1] = (byte)(dwords1 >> 16 & 0xFF);
                value1[2] = (byte)(dwords1 >> 8 & 0xFF);
                value1[3] = (byte)(dwords1 >> 0 & 0xFF);
                reverseCursor1 = new ReverseCursor(32, true);
           	    PhysicalCellId=(ushort)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 9);
                if (PhysicalCellId > 504)
                {
                    context.AddRangeFaultWarning("Invalid Sample Offset Value", PhysicalCellId, "Reserved value encounterred. Value for PhysicalCellId must be in Between 0 and 503.", cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                var int32=DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 1);
           	    CyclicPrefixUsed=(CyclicPrefix)int32;
                reverseCursor1.Move(6);
           	    FrequencyOffset_Hz=DataBitConverter.ToInt16BigEndian((byte[])value1, reverseCursor1);
                PssCorrelationResult = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                SssCorrelationResult = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }

            /// <summary>
            /// SearchResultsElement
            /// </summary>
            public SearchResultsElement()
            {
        }
        }

        /*
-- ElementDescription --
PCIs and frequency offsets of the cells from which PBCH was attempted to be decoded 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        /// <value>
        /// PCIs and frequency offsets of the cells from which PBCH was attempted to be decoded 
        /// </value>
        public ReadOnlyCollection<IeMl1InitialAcquisitionResultsVer1.PbchDecodeAttemptCellsElement> OptionalPbchDecodeAttemptCells
        {
            get; internal set;
        }

        /// <summary>
        /// PbchDecodeAttemptCellsElement
        /// </summary>
		[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PbchDecodeAttemptCellsElement
        {
            /*
-- ElementDescription --
The timing offset based on radio frame (10ms) boundary. If another DM log item is in the process of being 
populated when this parameter is to be reported, all remaining entries are invalid and this field contains 
1024 (largest valid value is 1023) 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            /// <value>
            /// The timing offset based on radio frame (10ms) boundary. If another DM log item is in the process of being 
            /// populated when this parameter is to be reported, all remaining entries are invalid and this field contains 
            /// 1024 (largest valid value is 1023) 
            /// </value>
            public short FrameOffset
            {
                get; internal set;
            }

            /*
-- ElementDescription --
The timing offset based on sample clock. This value may be helpful in evaluating difference between 
neighbor cell sample offsets. If another DM log item is in the process of being populated when this 
parameter is to be reported, all remaining entries are invalid and this field contains 307200 (largest valid 
value is 307199). 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            /// <value>
            /// The timing offset based on sample clock. This value may be helpful in evaluating difference between 
            /// neighbor cell sample offsets. If another DM log item is in the process of being populated when this 
            /// parameter is to be reported, all remaining entries are invalid and this field contains 307200 (largest valid 
            /// value is 307199). 
            /// </value>
            public uint SampleOffset
            {
                get; internal set;
            }

            /*
-- ElementDescription --
If another DM log item is in the process of being populated when this parameter is to be reported, all 
remaining entries are invalid and this field contains 0xFFFFFFFF. The first 14 bits hold the system frame 
number of the least significant bits (3 bits LSBs are masked off to get 40 ms counter); the LSB is the first bit 
transmitted. The 10 bits following contains the 10 bits from the MIB. The 2 most significant bits are 
currently not used and will always contain a value of 1. 3GPP TS 36.331 specification: MasterInformationBlock message and 3GPP TS 36.212 specification: Encoding and decoding of physical broadcast channel. 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            /// <value>
            /// If another DM log item is in the process of being populated when this parameter is to be reported, all 
            /// remaining entries are invalid and this field contains 0xFFFFFFFF. The first 14 bits hold the system frame 
            /// number of the least significant bits (3 bits LSBs are masked off to get 40 ms counter); the LSB is the first bit 
            /// transmitted. The 10 bits following contains the 10 bits from the MIB. The 2 most significant bits are 
            /// currently not used and will always contain a value of 1. 3GPP TS 36.331 specification: MasterInformationBlock message and 3GPP TS 36.212 specification: Encoding and decoding of physical broadcast channel. 
            /// </value>
            public uint MibPayload
            {
                get; internal set;
            }

            /*
-- ElementDescription --
Updated frequency offset computed on PBCH DMRS (can be positive or negative) Range: ~10s of Hz 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            /// <value>
            /// Updated frequency offset computed on PBCH DMRS (can be positive or negative) Range: ~10s of Hz 
            /// </value>
            public short UpdatedFrequencyOffset_Hz
            {
                get; internal set;
            }

            /*
-- ElementDescription --
Physical cell ID that the UE attempted to decode PBCH 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            /// <value>
            /// Physical cell ID that the UE attempted to decode PBCH 
            /// </value>
            public ushort PhysicalCellId
            {
                get; internal set;
            }

            /*
-- ElementDescription --
Number of frames over which UE attempted to decode PBCH. Before the PBCH decode attempts are made, 
the frequency offset is computed using the P-SCH as described above. The power in a ±2 kHz bin around 
the result of this frequency offset estimation is compared with a configurable threshold. If the channel has 
sufficiently high power, the UE tries to decode the PBCH. If another DM log item is in the process of being 
populated when this parameter is to be reported, all remaining entries are invalid and this field contains 255 
(largest valid value is 254) 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            /// <value>
            /// Number of frames over which UE attempted to decode PBCH. Before the PBCH decode attempts are made, 
            /// the frequency offset is computed using the P-SCH as described above. The power in a ±2 kHz bin around 
            /// the result of this frequency offset estimation is compared with a configurable threshold. If the channel has 
            /// sufficiently high power, the UE tries to decode the PBCH. If another DM log item is in the process of being 
            /// populated when this parameter is to be reported, all remaining entries are invalid and this field contains 255 
            /// (largest valid value is 254) 
            /// </value>
            public byte NumberOfDecodeAttempts_frames
            {
                get; internal set;
            }

            /*
-- ElementDescription --
-- EndOfElementDescription --
-- EnumerationList --
0_SUCCESS 
1_FAIL CRC Check 
255_FAIL Other 
-- EndOfEnumerationList --
*/
            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            ///   0_SUCCESS 
            ///   1_FAIL CRC Check 
            ///   255_FAIL Other 
            public Result DecodeResult
            {
                get; internal set;
            }

            /*
-- ElementDescription --
Number of transmit antennas determined after trying 1, 2, and 4 antenna hypotheses in MCVS 
-- EndOfElementDescription --
-- EnumerationList --
-- EndOfEnumerationList --
*/
            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            /// <value>
            /// Number of transmit antennas determined after trying 1, 2, and 4 antenna hypotheses in MCVS 
            /// </value>
            public byte NumberOfTxAntennas
            {
                get; internal set;
            }

            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            /// <param name="frame">frame</param>
            /// <param name="cursor">cursor</param>
            /// <param name="context">context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint dwords = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var value = new byte[4];
                Cursor reverseCursor;
                value[0] = (byte)(dwords >> 24 & 0xFF);
                value[1] = (byte)(dwords >> 16 & 0xFF);
                value[2] = (byte)(dwords >> 8 & 0xFF);
                value[3] = (byte)(dwords >> 0 & 0xFF);
                reverseCursor = new ReverseCursor(32, true);
           	    FrameOffset=(short)DataBitConverter.ToInt32BigEndian((byte[])value, reverseCursor, 11);
                if (FrameOffset < -1 || FrameOffset > 1023)
                {
                    context.AddRangeFaultWarning("Invalid Frame Offset Value", FrameOffset, "Reserved value encounterred. Value for Frame offset must be in Between -1 and 1023.", cursor.BitPosition - 11, cursor.BitPosition - 1);
                }
           	    SampleOffset=DataBitConverter.ToUInt32BigEndian((byte[])value, reverseCursor, 19);
                if (SampleOffset > 307199)
                {
                    context.AddRangeFaultWarning("Invalid Sample Offset Value", SampleOffset, "Reserved value encounterred. Value for Sample offset must be in Between 0 and 307199.", cursor.BitPosition - 19, cursor.BitPosition - 1);
                }
                reverseCursor.Move(2);
                MibPayload = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                uint dwords1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var value1 = new byte[4];
                Cursor reverseCursor1;
                value1[0] = (byte)(dwords1 >> 24 & 0xFF);
                value1[1] = (byte)(dwords1 >> 16 & 0xFF);
                value1[2] = (byte)(dwords1 >> 8 & 0xFF);
                value1[3] = (byte)(dwords1 >> 0 & 0xFF);
                reverseCursor1 = new ReverseCursor(32, true);
           	    UpdatedFrequencyOffset_Hz=DataBitConverter.ToInt16BigEndian((byte[])value1, reverseCursor1);
           	    PhysicalCellId=(ushort)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 9);
                if (PhysicalCellId > 504)
                {
                    context.AddRangeFaultWarning("Invalid Sample Offset Value", PhysicalCellId, "Reserved value encounterred. Value for PhysicalCellId must be in Between 0 and 503.", cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                var int32=DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 4);
           	    NumberOfDecodeAttempts_frames=(byte)int32;
                var int321=DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 1);
           	    DecodeResult=(Result)int321;
                var int322=DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 2);
           	    NumberOfTxAntennas=(byte)int322;
            }

            /// <summary>
            /// PbchDecodeAttemptCellsElement
            /// </summary>
            public PbchDecodeAttemptCellsElement()
            {
        }
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">Dataframe</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint dwords = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            var value = new byte[4];
            Cursor reverseCursor;
            value[0] = (byte)(dwords >> 24 & 0xFF);
            value[1] = (byte)(dwords >> 16 & 0xFF);
            value[2] = (byte)(dwords >> 8 & 0xFF);
            value[3] = (byte)(dwords >> 0 & 0xFF);
            reverseCursor = new ReverseCursor(32, true);
       	    Earfcn=DataBitConverter.ToUInt16BigEndian((byte[])value, reverseCursor);
       	    Band=(byte)DataBitConverter.ToUInt32BigEndian((byte[])value, reverseCursor, 6);
            if (Band > 40)
            {
                context.AddRangeFaultWarning("Invalid Band Value", Band, "Reserved value encounterred.", cursor.BitPosition - 6, cursor.BitPosition - 1);
            }
            var int32=DataBitConverter.ToUInt32BigEndian((byte[])value, reverseCursor, 1);
       	    DuplexMode=(SystemDuplexMode)int32;
            var int321=DataBitConverter.ToUInt32BigEndian((byte[])value, reverseCursor, 1);
       	    AcquisitionResult=(Result)int321;
            reverseCursor.Move(8);
            uint dwords1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            var value1 = new byte[4];
            Cursor reverseCursor1;
            value1[0] = (byte)(dwords1 >> 24 & 0xFF);
            value1[1] = (byte)(dwords1 >> 16 & 0xFF);
            value1[2] = (byte)(dwords1 >> 8 & 0xFF);
            value1[3] = (byte)(dwords1 >> 0 & 0xFF);
            reverseCursor1 = new ReverseCursor(32, true);
       	    MinSearchHalfFrames=(byte)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 5);
            if (MinSearchHalfFrames < 1 || MinSearchHalfFrames > 4)
            {
                context.AddRangeFaultWarning("Invalid Min Search Half Frames Value", MinSearchHalfFrames, "Reserved value encounterred.", cursor.BitPosition - 5 , cursor.BitPosition - 1);           
            }
       	    MinSearchHalfFramesEarlyAbort=(byte)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 5);
            if (MinSearchHalfFramesEarlyAbort < 1 || MinSearchHalfFramesEarlyAbort > 4)
            {
                context.AddRangeFaultWarning("Invalid Min Search Half Frames Early Abort  Value", MinSearchHalfFramesEarlyAbort, "Reserved value encounterred.", cursor.BitPosition - 5, cursor.BitPosition - 1);
            }
       	    MaxSearchHalfFrames=(byte)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 5);
            if (MaxSearchHalfFrames < 1 || MaxSearchHalfFrames > 4)
            {
                context.AddRangeFaultWarning("Invalid Max Search Half Frames Value", MaxSearchHalfFrames, "Reserved value encounterred.", cursor.BitPosition - 5, cursor.BitPosition - 1);
            }
       	    MaxPbchFrames=(byte)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 5);
            if (MaxPbchFrames > 31)
            {
                context.AddRangeFaultWarning("Invalid Max PBCH Frames Value", MaxPbchFrames, "Reserved value encounterred.", cursor.BitPosition - 5, cursor.BitPosition - 1);
            }
       	    NumberOfBlockedCells=(byte)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 3);
            if (NumberOfBlockedCells > 4)
            {
                context.AddRangeFaultWarning("Invalid Number of Blocked Cells Value", NumberOfBlockedCells, "Reserved value encounterred.", cursor.BitPosition - 3, cursor.BitPosition - 1);
            }
            NumberOfPbchDecodeAttemptCells=(byte)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 3);
            if (NumberOfPbchDecodeAttemptCells > 4)
            {
                context.AddRangeFaultWarning("Invalid PBCH Decode Attempt Cell Value", NumberOfPbchDecodeAttemptCells, "Reserved value encounterred.", cursor.BitPosition - 3, cursor.BitPosition - 1);
            }
            NumberOfSearchResults=(byte)DataBitConverter.ToUInt32BigEndian((byte[])value1, reverseCursor1, 4);
            if (NumberOfSearchResults > 8)
            {
                context.AddRangeFaultWarning("Invalid Number of Search Results Value", NumberOfSearchResults, "Reserved value encounterred.", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            reverseCursor1.Move(2);
            if (NumberOfBlockedCells > 0)
            {
                int capacity = NumberOfBlockedCells > 4
                        ? (int)(4)
                        : (int)(NumberOfBlockedCells);
                var objectList = new List<BlockedCellsElement>(capacity);
                for(int iterator = 0; iterator < capacity; iterator++)
                {
             	 var objInstBlockedCellsElement = new BlockedCellsElement();
                    objInstBlockedCellsElement.Decode(frame, cursor, context);
                    objectList.Add(objInstBlockedCellsElement);
                }
                OptionalBlockedCells = new ReadOnlyCollection<BlockedCellsElement>(objectList);
            }
            if (NumberOfSearchResults > 0)
            {
                int capacity1 = NumberOfSearchResults > 8
                        ? (int)(8)
                        : (int)(NumberOfSearchResults);
                var objectList1 = new List<SearchResultsElement>(capacity1);
                for(int iterator = 0; iterator < capacity1; iterator++)
                {
             	 var objInstSearchResultsElement = new SearchResultsElement();
                    objInstSearchResultsElement.Decode(frame, cursor, context);
                    objectList1.Add(objInstSearchResultsElement);
                }
                OptionalSearchResults = new ReadOnlyCollection<SearchResultsElement>(objectList1);
            }
            if (NumberOfPbchDecodeAttemptCells > 0)
            {
                int capacity2 = NumberOfPbchDecodeAttemptCells > 4
                        ? (int)(4)
                        : (int)(NumberOfPbchDecodeAttemptCells);
                var objectList2 = new List<PbchDecodeAttemptCellsElement>(capacity2);
                for(int iterator = 0; iterator < capacity2; iterator++)
                {
             	 var objInstPbchDecodeAttemptCellsElement = new PbchDecodeAttemptCellsElement();
                    objInstPbchDecodeAttemptCellsElement.Decode(frame, cursor, context);
                    objectList2.Add(objInstPbchDecodeAttemptCellsElement);
                }
                OptionalPbchDecodeAttemptCells = new ReadOnlyCollection<PbchDecodeAttemptCellsElement>(objectList2);
            }
        }
        /// <summary>
        /// IeMl1InitialAcquisitionResultsVer1
        /// </summary>
        public IeMl1InitialAcquisitionResultsVer1()
        {
	    }
    }
}
