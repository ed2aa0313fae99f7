/*
 * Declares the enums, sequential-layout structs and callback delegates that mirror the binary
 * layout of a native scanner API for LTE pilot scans, CW scans, system-information blocks and
 * connection settings. Request structs carry scalar settings plus a count and an IntPtr to an
 * array of data blocks that must sit in unmanaged memory. Responses arrive through the delegates
 * by ref, and nested IntPtr fields point to further arrays that must be walked with Marshal. Field
 * order, field types and every SizeConst fix the native offsets, so reordering, retyping or
 * resizing one field shifts every field after it.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// The explicit int base makes each enum field a 4-byte value in the native structs, and the
    /// numeric values are sent to native code unchanged.
    /// </summary>
    internal enum LTEPilotScanFrameStructureType : int
    {
        TDD = 0,
        FDD = 1,
    }

    /// <summary>
    /// Codes rise as bandwidth falls, from 0 for 20 MHz to 5 for 1.4 MHz, so renumbering the
    /// members changes the bandwidth the native side receives.
    /// </summary>
    internal enum LTEPilotScanMeasureBandwidth : int
    {
        BW_20MHz = 0,
        BW_15MHz = 1,
        BW_10MHz = 2,
        BW_5MHz = 3,
        BW_3MHz = 4,
        BW_1400KHz = 5,
    }

    /// <summary>
    /// Apart from Unsort, the codes fall into three blocks of five: PSS 1–5, SSS 6–10 and RS 11–15.
    /// Each block lists its metrics in the same order (RSSI, RP, RQ, Timing, CINR), so a metric's
    /// offset within its block is the same for all three signals.
    /// </summary>
    internal enum LTEPilotScanSortType : int
    {
        Unsort = 0,
        PSS_RSSI = 1,
        PSS_RP = 2,
        PSS_RQ = 3,
        PSS_Timing = 4,
        PSS_CINR = 5,
        SSS_RSSI = 6,
        SSS_RP = 7,
        SSS_RQ = 8,
        SSS_Timing = 9,
        SSS_CINR = 10,
        RS_RSSI = 11,
        RS_RP = 12,
        RS_RQ = 13,
        RS_Timing = 14,
        RS_CINR = 15,
    }

    //全扫描请求
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEPilotFullBandScanReqDataBlock
    {
        internal UInt32 StartFrequency;
        internal UInt32 EndFrequency;
    }
    /// <summary>
    /// DataBlock is a raw pointer, so the array of request data blocks it refers to must be placed
    /// in unmanaged memory and kept alive while native code reads it. DataBlockCount gives that
    /// array's length.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEPilotFullBandScanReqArgs
    {
        internal UInt32 DeviceId;
        internal UInt32 ScanNumb;

        /// <summary>
        /// The 6 reserved bytes occupy offsets 8 to 13. Sequential layout then pads 2 bytes so the
        /// 4-byte TopNumber starts at offset 16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        internal byte[] Reserved;

        /// <summary>
        /// Top 20 or 5
        /// </summary>
        internal UInt32 TopNumber;
        internal LTEPilotScanSortType SortType;

        internal UInt16 DataBlockCount;
        internal IntPtr DataBlock;

        internal UInt32 SIBMessages;
        /// <summary>
        /// Scalar bool fields in a marshalled struct default to the 4-byte Win32 BOOL, so each of
        /// these flags takes 4 bytes in the native layout, not 1.
        /// </summary>
        internal bool PSSMeasurement;
        internal bool SSSMeasurement;
        internal bool RS0Measurement;
        internal bool RS1Measurement;
        internal bool TimeslotMeasurement;
        internal bool BCHMeasurement;
        internal bool CoChannelDetectionMeasurement;
        internal bool MultiPathMeasurement;
        internal LTEPilotScanFrameStructureType FrameStructureType;
        /// <summary>
        /// These two single bytes follow a 4-byte enum and precede a 4-byte BOOL, so the layout
        /// inserts 2 padding bytes after them.
        /// </summary>
        internal byte UpLinkDownlinkConfiguration;
        internal byte SpecialSubframeConfiguration;
        internal bool FourAntennaMeasurement;
        internal LTEPilotScanMeasureBandwidth MeasureBandwidth;
    };

    //定点扫描请求
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTECellCoverageScanReqDataBlock
    {
        internal UInt32 Frequency;
        /// <summary>
        /// There is one flag for each index from 0 to 503, matching the 504 LTE physical cell
        /// identities.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 504)]
        internal bool[] PCI;
    }

    /// <summary>
    /// The prefix matches the full-band request, but this struct adds RBMeasurement between
    /// CoChannelDetectionMeasurement and MultiPathMeasurement and appends RBCount and RBIndex. The
    /// two structs are therefore not interchangeable at the binary level.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTECellCoverageScanReqArgs
    {
        internal UInt32 DeviceId;
        internal UInt32 ScanNumb;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        internal byte[] Reserved;
        internal UInt32 TopNumber;
        internal LTEPilotScanSortType SortType;
        internal UInt16 DataBlockCount;
        internal IntPtr DataBlock;

        internal UInt32 SIBMessages;
        internal bool PSSMeasurement;
        internal bool SSSMeasurement;
        internal bool RS0Measurement;
        internal bool RS1Measurement;
        internal bool TimeslotMeasurement;
        internal bool BCHMeasurement;
        internal bool CoChannelDetectionMeasurement;
        internal bool RBMeasurement;
        internal bool MultiPathMeasurement;
        internal LTEPilotScanFrameStructureType FrameStructureType;
        internal byte UpLinkDownlinkConfiguration;
        internal byte SpecialSubframeConfiguration;
        internal bool FourAntennaMeasurement;
        internal LTEPilotScanMeasureBandwidth MeasureBandwidth;
        internal UInt16 RBCount;
        /// <summary>
        /// The 120 entries are the most resource-block flags this layout can carry, matching the
        /// 120-entry RBRSSI array in LTERBDataBlock.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 120)]
        internal bool[] RBIndex;
    }

    //扫描回调
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEPilotScanDataRespArgs
    {
        /// <summary>
        /// DeviceId followed by ScanNumb is the leading pair of every request and response args
        /// struct in this file.
        /// </summary>
        internal uint DeviceId;
        internal uint ScanNumb;
        internal UInt32 SIBMessages;
        internal bool PSSMeasurement;
        internal bool SSSMeasurement;
        internal bool RS0Measurement;
        internal bool RS1Measurement;
        internal bool TimeslotMeasurement;
        internal bool BCHMeasurement;
        internal bool CoChannelDetectionMeasurement;
        internal bool RBMeasurement;
        internal bool MultiPathMeasurement;
        internal LTEPilotScanFrameStructureType FrameStructureType;
        internal bool FourAntennaMeasurement;
        internal LTEPilotScanMeasureBandwidth MeasureBandwidth;

        /// <summary>
        /// Element i of the response array sits at DataBlock + i ×
        /// Marshal.SizeOf(LTEPilotScanRespDataBlock) and is read with Marshal.PtrToStructure, the
        /// same stride pattern GarterioHelper.GetModuleDescription uses.
        /// </summary>
        internal UInt16 DataBlockCount;
        internal IntPtr DataBlock;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEPilotScanRespDataBlock
    {
        /// <summary>
        /// The PSS, SSS, TDD, FDD, PDCCH, PDSCH, BCH and RB blocks are embedded by value, so their
        /// full sizes count toward this struct's stride. Both timeslot blocks are present whatever
        /// FrameStructureType the response reports.
        /// </summary>
        internal uint Frequency;
        internal UInt16 PCI;
        internal LTEPilotScanMeasurementDataBlock PSSDataBlock;
        internal LTEPilotScanMeasurementDataBlock SSSDataBlock;
        internal LTERSDataBlock RSDataBlock;
        internal LTETDDTimeslotDataBlock TDDTimeslotDataBlock;
        internal LTEFDDTimeslotDataBlock FDDTimeslotDataBlock;
        /// <summary>
        /// The Layer 3 messages are not inline. MessageCount sits beside a pointer that must be
        /// read separately through Marshal.
        /// </summary>
        internal UInt32 MessageCount;
        internal IntPtr Layer3MessageDataBlock;
        internal LTEPDCCHDataBlock PDCCHDataBlock;
        internal LTEPDSCHDataBlock PDSCHDataBlock;
        internal LTEBCHDataBlock BCHDataBlock;
        internal LTERBDataBlock RBDataBlock;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTERSDataBlock
    {
        /// <summary>
        /// The per-antenna RS results sit behind AntennaDataBlock, with AntennaCount entries,
        /// rather than being embedded in this struct.
        /// </summary>
        internal byte AntennaCount;
        internal IntPtr AntennaDataBlock;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTERSAntennaDataBlock
    {
        internal float RSAntennaRSSI;
        internal float RSAntennaRP;
        internal float RSAntennaRQ;
        internal float RSAntennaTiming;
        internal float RSAntennaCINR;

        internal byte FingerCount;
        /// <summary>
        /// Each LTEMultiPathDataBlock is a UInt32 plus a float, 8 bytes, so this fixed array adds
        /// 200 × 8 = 1600 bytes to every antenna entry whatever FingerCount holds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        internal LTEMultiPathDataBlock[] LTEMultiPathData;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTETDDTimeslotDataBlock
    {
        internal Byte UpLinkDownlinkConfiguration;
        internal Byte SpecialSubframeConfiguration;
        /// <summary>
        /// The TDD variant reserves 22 timeslot slots where the FDD variant reserves 20, so the two
        /// blocks differ in size and offsets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        internal float[] TimeslotRSSI;
        internal float RSSI5ms1;
        internal float RSSI5ms2;
        internal float RSSI10ms;
        internal Byte SymbolCountPerTimeslot;
        internal UInt16 TotalSymbolCount;
        /// <summary>
        /// The 140-entry symbol array is fixed in size and sits beside the UInt16 TotalSymbolCount.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 140)]
        internal float[] OFDMSymbolRSSI;
        internal float FPassLoss;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEFDDTimeslotDataBlock
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        internal float[] TimeslotRSSI;
        internal float RSSI5ms1;
        internal float RSSI5ms2;
        internal float RSSI10ms;
        internal Byte SymbolCountPerTimeslot;
        internal UInt16 TotalSymbolCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 140)]
        internal float[] OFDMSymbolRSSI;
        internal float FPassLoss;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTELayer3MessageDataBlock
    {
        internal UInt32 Sfn;

        internal UInt32 SlotNum;

        internal UInt32 MessageLength;

        /// <summary>
        /// The payload buffer is always 512 bytes, so one element of this struct is 12 + 512 = 524
        /// bytes. That is the stride to use when walking an array of them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        internal byte[] Layer3Message;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEPDCCHDataBlock
    {
        internal float RSSI;
        internal float RP;
        internal float RQ;
        internal float CINR;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEPDSCHDataBlock
    {
        internal float RSSI;
        internal float RP;
        internal float RQ;
        internal float CINR;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEBCHDataBlock
    {
        internal float PBCHRP;
        internal float PBCHRQ;
        internal float PBCHRSSI;
        internal float PBCHCINR;
        internal UInt32 Bandwidth;
        /// <summary>
        /// A single byte before a 4-byte float leaves 3 padding bytes in the layout.
        /// </summary>
        internal byte AntennaCount;
        internal float BLER;
        internal float EVM;
        internal UInt16 EVMPointCount;
        /// <summary>
        /// The EVM constellation points are held out of line. EVMPointCount sits beside this
        /// pointer, and each LTEEVMPointDataBlock I/Q pair is 8 bytes.
        /// </summary>
        internal IntPtr EVMPointDataBlock;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEEVMPointDataBlock
    {
        internal float IValue;
        internal float QValue;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTERBDataBlock
    {
        internal UInt16 RBCount;
        /// <summary>
        /// Both measurement requests and responses cap the resource-block data at 120 entries.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 120)]
        internal float[] RBRSSI;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEPilotScanMeasurementDataBlock
    {
        internal float RSSI;
        internal float RP;
        internal float RQ;
        internal float Timing;
        internal float CINR;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LTEMultiPathDataBlock
    {
        internal UInt32 Timing;
        internal float RSSI;
    }

    //Sys info
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlock
    {
        /// <summary>
        /// All eleven SIB structs are embedded by value in type order, so changing any one of them
        /// moves the offsets of every later SIB.
        /// </summary>
        internal EUtraRRCSystemInformationBlockType1 SIBType1;
        internal EUtraRRCSystemInformationBlockType2 SIBType2;
        internal EUtraRRCSystemInformationBlockType3 SIBType3;
        internal EUtraRRCSystemInformationBlockType4 SIBType4;
        internal EUtraRRCSystemInformationBlockType5 SIBType5;
        internal EUtraRRCSystemInformationBlockType6 SIBType6;
        internal EUtraRRCSystemInformationBlockType7 SIBType7;
        internal EUtraRRCSystemInformationBlockType8 SIBType8;
        internal EUtraRRCSystemInformationBlockType9 SIBType9;
        internal EUtraRRCSystemInformationBlockType10 SIBType10;
        internal EUtraRRCSystemInformationBlockType11 SIBType11;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType1
    {
        internal UInt32 GALSAREN;
        internal UInt32 MNC;

        internal UInt32 TrackingAreaCode;
        internal UInt32 CellIdentify;

        /// <summary>
        /// Every SIB struct ends with this pointer-and-length pair, whose buffer lives outside the
        /// struct and must be copied out through Marshal.
        /// </summary>
        public System.IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType2
    {
        public IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType3
    {
        public IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType4
    {
        internal UInt32 IntraFreqNeighCellCount;
        /// <summary>
        /// The neighbour list is fixed at 16 UInt16 entries in the layout, with the count field
        /// beside it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        internal UInt16[] IntraFreqNeighCells;

        public IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCNeighCellIdentify
    {
        internal UInt16 ARFCN;
        internal UInt16 PCI;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType5
    {
        internal UInt32 InterFreqNeighCellCount;
        /// <summary>
        /// EUtraRRCNeighCellIdentify is two UInt16 fields, 4 bytes, so this array adds 16 × 4 = 64
        /// bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        internal EUtraRRCNeighCellIdentify[] InterFreqNeighCells;

        public IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType6
    {
        internal UInt32 FreqCountFDD;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        internal UInt16[] FreqListUtraFDD;
        internal UInt32 FreqCountTDD;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        internal UInt16[] FreqListUtraTDD;

        public IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType7
    {
        internal UInt32 FreqCountGERAN;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        internal UInt16[] FreqListGERAN;

        public IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType8
    {
        internal UInt32 NeighCellListCount;
        /// <summary>
        /// With 32 entries of 4 bytes, this array takes 128 bytes, twice the size of the SIB5 list.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        internal EUtraRRCNeighCellIdentify[] NeighCellListCDMA2000;

        public IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType9
    {
        public IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType10
    {
        public System.IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct EUtraRRCSystemInformationBlockType11
    {
        public System.IntPtr decodedContext;
        public UInt32 decodedContextLength;
    }

    //特定参数测频
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct ModelEmendScanReqDataBlock
    {
        internal UInt32 Frequency;
        internal UInt32 Bandwidth;
    }
    /// <summary>
    /// After the 6 reserved bytes at offsets 8 to 13, the 2-byte Protocol fills offsets 14 to 15
    /// exactly, so no padding is needed here, unlike the LTE requests.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct ModelEmendScanReqArgs
    {
        internal UInt32 DeviceId;
        internal UInt32 ScanNumb;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        internal byte[] Reserved;
        internal UInt16 Protocol;

        /// <summary>
        /// Burst Trigger
        /// </summary>
        internal SampleMode SampleMode;
        /// <summary>
        /// 采样精度 units:ms 10/20/30/50/100/200/300/400/500/1000
        /// </summary>
        internal float SamplePrecision;

        internal UInt16 DataBlockCount;
        internal IntPtr DataBlock;
    }
    /// <summary>
    /// As UInt32 values in Hz, these fields top out at 4,294,967,295 Hz, just under 4.3 GHz.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct CWFullBandScanReqDataBlock
    {
        /// <summary>
        /// units Hz
        /// </summary>
        internal UInt32 StartFrequency;

        /// <summary>
        /// units Hz
        /// </summary>
        internal UInt32 EndFrequency;

        /// <summary>
        /// units Hz
        /// </summary>
        internal UInt32 Spacing;

        /// <summary>
        /// units Hz
        /// </summary>
        internal UInt32 Bandwidth;
    }
    /// <summary>
    /// This struct has the same field sequence and types as ModelEmendScanReqArgs, so the two share
    /// one binary layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct CWFullBandScanReqArgs
    {
        internal UInt32 DeviceId;
        internal UInt32 ScanNumb;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        internal byte[] Reserved;
        internal UInt16 Protocol;

        internal SampleMode SampleMode;
        internal float SamplePrecision;

        internal UInt16 DataBlockCount;
        internal IntPtr DataBlock;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct CWScanCalculatedDataBlock
    {
        internal UInt32 Frequency;
        internal float AverageRSSI;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct CWScanOriginalDataBlock
    {
        internal UInt32 Frequency;
        /// <summary>
        /// The count of samples behind RSSIs is not part of this struct.
        /// </summary>
        internal IntPtr RSSIs;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct CWScanCalculatedDataRespArgs
    {
        internal uint DeviceId;
        internal uint ScanNumb;
        internal SampleMode SampleMode;
        internal float SamplePrecision;
        internal UInt32 Date;
        internal UInt32 Time;
        internal UInt32 SampleCount;
        internal float Longitude;
        internal float Latitude;

        /// <summary>
        /// The block count here is a UInt32, whereas the LTE pilot-scan response uses a UInt16, so
        /// the field width and following padding differ between the two.
        /// </summary>
        internal UInt32 DataBlockCount;
        internal IntPtr DataBlock;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct CWScanOriginalDataRespArgs
    {
        internal uint DeviceId;

        internal uint ScanNumb;
        internal uint DataLoopCount;

        internal UInt32 DataBlockCount;
        internal IntPtr DataBlock;
    }

    /// <summary>
    /// If an instance of one of these delegates is passed to native code, the managed delegate must
    /// stay referenced for as long as native code can call it. Otherwise the garbage collector may
    /// reclaim it.
    /// </summary>
    internal delegate void LTEPilotScanDataReceived(ref LTEPilotScanDataRespArgs args);
    internal delegate void CWScanCalculatedDataReceived(ref CWScanCalculatedDataRespArgs args);
    internal delegate void CWScanOriginalDataReceived(ref CWScanOriginalDataRespArgs args);


    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct ConnectionSettings
    {
        internal ConnectionType ConnectionType;

        /// <summary>
        /// This 64-byte buffer is the one GarterioHelper.GetConnectionStringArray fills.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        internal byte[] ConnectionConfig;
    }
}
