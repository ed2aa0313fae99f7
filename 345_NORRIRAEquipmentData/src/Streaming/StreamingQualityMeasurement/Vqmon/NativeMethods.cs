/*
 * Declares the managed side of a cdecl interop boundary to a native quality-measurement wrapper
 * library, plus the value types that cross it. The entry points open an interface in one of five
 * modes, register callbacks, feed raw packets, query an active stream count and a result, and tear
 * the interface down. Each entry point takes an integer ifId as its first argument, and that one
 * number ties together the calls made for one interface. Metrics reach managed code through four
 * delegate types, each handed a nested struct tree that the marshaler reads from native memory
 * using sequential layout with natural alignment, except in the few types given explicit offsets.
 * Every offset follows from field order, field size and pointer size, so reordering or resizing
 * one field shifts every later member.
 */
using System;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// Static holder for the P/Invoke declarations. It is internal, so only this assembly can reach
    /// the native library through it.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Sets the inline size of StreamPacket.buffer through SizeConst. Every packet handed to
        /// IndicatePacket therefore carries a 2048-byte block, however many bytes len marks as
        /// valid.
        /// </summary>
        public const int MaxPacketSize = 2048;
        /// <summary>
        /// The runtime resolves this name with its normal DLL search on the first call to an entry
        /// point. A missing file or export surfaces at that call as DllNotFoundException or
        /// EntryPointNotFoundException.
        /// </summary>
        const string VqmonWrapperDll = "NORRIRAVqmonWrapper.dll";
        /// <summary>
        /// The trace delegate is turned into a native function pointer, and the marshaler does not
        /// keep the delegate alive. The caller must hold a reference to it for as long as native
        /// code may invoke it, or the garbage collector can reclaim it while the pointer is still
        /// in use.
        /// </summary>
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CreateInterface(int ifId, InterfaceMode ifMode,[MarshalAs(UnmanagedType.FunctionPtr)] OnTrace cbTrace);
        /// <summary>
        /// This and the three registration calls below pass only a function pointer to native code.
        /// The lifetime rule for the trace delegate applies to every delegate registered for an
        /// ifId.
        /// </summary>
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegisterTransportMetricsCallback(int ifId, [MarshalAs(UnmanagedType.FunctionPtr)] OnStreamTransportMetrics cbTransportMetrics);
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegisterVideoMetricsCallback(int ifId, [MarshalAs(UnmanagedType.FunctionPtr)] OnStreamVideoMetrics cbVideoMetrics);
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegisterAudioMetricsCallback(int ifId, [MarshalAs(UnmanagedType.FunctionPtr)] OnStreamAudioMetrics cbAudioMetrics);
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegisterVoiceMetricsCallback(int ifId, [MarshalAs(UnmanagedType.FunctionPtr)] OnStreamVoiceMetrics cbVoiceMetrics);
        /// <summary>
        /// StreamPacket holds a managed array, so the marshaler must convert it to a 2060-byte
        /// native layout on each call. Allocate buffer with exactly MaxPacketSize elements so it
        /// matches the declared inline length.
        /// </summary>
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern int IndicatePacket(int ifId, ref StreamPacket streamPacket);
        /// <summary>
        /// The ref argument passes the address of streamCount, so native code writes the count into
        /// the caller's variable. C# requires the variable to be assigned before the call.
        /// </summary>
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetNumberOfActiveStream(int ifId, ref uint streamCount);
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetResult(int ifId);
        /// <summary>
        /// Keep the delegates registered for this ifId referenced at least until this call returns,
        /// since native code holds their function pointers until then.
        /// </summary>
        [DllImport(VqmonWrapperDll, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DestroyInterface(int ifId);

        /// <summary>
        /// The uint base makes the mode marshal as a 32-bit unsigned argument. The named modes run
        /// consecutively from 0 to 4, and any other value is passed through unchanged as an
        /// integer.
        /// </summary>
        public enum InterfaceMode : uint
        {
            TcpVideoStreaming = 0x0000,
            RtpVideoStreaming = 0x0001,
            VideoConference = 0x0002,
            IPTV = 0x0003,
            VOIP = 0x0004
        }
        /// <summary>
        /// With UnmanagedFunctionPointer and Cdecl, the thunks made for these delegates use the
        /// same convention as the DllImport declarations. Each handler receives a native pointer
        /// that the marshaler converts to the managed struct before the handler runs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OnStreamAudioMetrics(ref StreamAudioMetrics result);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OnStreamTransportMetrics(ref StreamTransportMetrics result);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OnStreamVideoMetrics(ref StreamVideoMetrics result);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OnStreamVoiceMetrics(ref StreamVoiceMetrics result);
        /// <summary>
        /// The payload is TraceMessage, a fixed 256-character inline buffer that the marshaler
        /// turns into a managed string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OnTrace(ref TraceMessage trace);

        /// <summary>
        /// Field order and types must match the native struct exactly, since layout is sequential
        /// with natural alignment. Eleven uints fill 0 to 43 and nBurstCount sits at 44. Two
        /// padding bytes follow, putting nBurstLossRate at 48, nBurstLengthPkts at 52 and nGapCount
        /// at 56. After two more padding bytes, nGapLossRate is at 60, nGapLengthPkts at 64 and the
        /// three CALDARIO bytes at 68 to 70, which pads the struct to 72 bytes.
        /// </summary>
        public struct PacketTransmission
        {
            public uint nPktsRcvd;
            public uint nPktsCorrected;
            public uint nPktsLost;
            public uint nPktsDiscarded;
            public uint nPktsOutOfSeq;
            public uint nPktsDuplicated;
            public uint nUncorrectedLossProp;
            public uint nCorrectedLossProp;
            public uint nDiscardProp;
            public uint nOutOfSeqProp;
            public uint nDuplicateProp;
            public ushort nBurstCount;
            public uint nBurstLossRate;
            public uint nBurstLengthPkts;
            public ushort nGapCount;
            public uint nGapLossRate;
            public uint nGapLengthPkts;
            public byte nCurPacketCALDARIO;
            public byte nMinPacketCALDARIO;
            public byte nMaxPacketCALDARIO;
        }
        
        /// <summary>
        /// A single-field wrapper with the same size and alignment as the short it holds, so it
        /// fills exactly one native 16-bit slot. The value field is the raw stored integer, and any
        /// scaling is left to the reader.
        /// </summary>
        public struct SignedFixPointQ4
        {
            public short value;
        }

        /// <summary>
        /// Same raw 16-bit wrapper as SignedFixPointQ4. The two are kept as distinct types only.
        /// </summary>
        public struct SignedFixPointQ8
        {
            public short value;
        }

        /// <summary>
        /// The ushort base makes the field two bytes wide. Every member except Unknown has 0x1 as
        /// its top hex digit, so value &amp; 0xF000 gives 0x1000, the value of
        /// VqmonStreamTypeAudio.
        /// </summary>
        public enum StreamAudioCodec : ushort
        {
            Unknown = 0,
	        MPEGL1 = 0x1001,
	        MPEGL2 = 0x1002,
	        MPEGL3 = 0x1003,
	        MPEG2AAC = 0x1004,
	        AC3 = 0x1005,
	        MPEG4AAC = 0x1006,
	        MPEG4LDAAC = 0x1007,
	        MPEG4HEAAC = 0x1008,
	        /// <summary>
	        /// Max is one above MPEG4HEAAC, and the SDPPktLoopback and User members lie above it. A
	        /// test of value &lt; Max therefore leaves those members out.
	        /// </summary>
	        Max = 0x1009,
	        SDPPktLoopback = 0x1FF2,
	        User1 = 0x1FFC,
	        User2 = 0x1FFD,
	        User3 = 0x1FFE,
	        User4 = 0x1FFF,
        }

        /// <summary>
        /// Four one-byte severities, four bytes in all with byte alignment, so this struct adds no
        /// padding where it is embedded.
        /// </summary>
        public struct StreamAudioDegradedFactors
        {
            public VqmonDegradationSeverity nLossDeg;
            public VqmonDegradationSeverity nDiscardDeg;
            public VqmonDegradationSeverity nCODECDeg;
            public VqmonDegradationSeverity nRecencyDeg;
        }

        /// <summary>
        /// Callback payload for OnStreamAudioMetrics. The four sub-structs are laid end to end, so
        /// the native struct must nest them in this same order.
        /// </summary>
        public struct StreamAudioMetrics
        {
            public StreamAudioMetricsQuality AudioQuality;
            public StreamAudioMetricsDescriptions AudioDescriptions;
            public StreamAudioMetricsInterval AudioInterval;
            public StreamAudioMetricsBandwidth AudioBandwidth;
        }

        public struct StreamAudioMetricsBandwidth
        {
            public uint nAvgAudioBandwidth;
            public uint nPeakAudioBandwidth;
            public uint nAvgRcvBandwidth;
            public uint nPeakRcvBandwidth;
        }

        /// <summary>
        /// tEndpointDesc takes 72 bytes, which places fStreamDescFlags at 72, idCODECType at 76,
        /// nChannels at 78, one padding byte, and nRefClockRateHz at 80, for 84 bytes in all.
        /// </summary>
        public struct StreamAudioMetricsDescriptions
        {
            public StreamConfigEndPointDescriptions tEndpointDesc;
            public uint fStreamDescFlags;
            public StreamAudioCodec idCODECType;
            public char nChannels;
            public uint nRefClockRateHz;
        }

        /// <summary>
        /// The two TimeVal fields take 16 bytes, so the six packet counters occupy 16 to 39.
        /// nBurstCount at 44 and nGapCount at 56 are each followed by two padding bytes, nPPDVMs
        /// and nPCRJitterMs share the slot at 68, and the struct ends at 92.
        /// </summary>
        public struct StreamAudioMetricsInterval
        {
            public TimeVal tStartTime;
            public TimeVal tEndTime;
            public uint nPktsRcvd;
            public uint nPktsLost;
            public uint nPktsDiscarded;
            public uint nPktsOutOfSequence;
            public uint nPktsDuplicated;
            public uint nPktsCorrected;
            public VqmonProportion nAvgEffPktLossRate;
            public ushort nBurstCount;
            public VqmonProportion nBurstLossRate;
            public uint nBurstLengthPkts;
            public ushort nGapCount;
            public VqmonProportion nGapLossRate;
            public uint nGapLengthPkts;
            public UnSignedFixPointQ4 nPPDVMs;
            public UnSignedFixPointQ4 nPCRJitterMs;
            public uint fIntervalMetrics;
            public VqmonMos nMOS_A;
            public VqmonMos nMinMOS_A;
            public VqmonMos nMaxMOS_A;
            public VqmonMos nInstMOS_A;
            public uint nAvgAudioBandwidth;
            public uint nAvgRcvBandwidth;
        };

        /// <summary>
        /// The four MOS values fill 0 to 7, the proportion sits at 8 and the four severities at 12
        /// to 15, for 16 bytes with no padding.
        /// </summary>
        public struct StreamAudioMetricsQuality
        {
            public VqmonMos nMinMOS_A;
            public VqmonMos nAvgMOS_A;
            public VqmonMos nMaxMOS_A;
            public VqmonMos nInstMOS_A;
            public VqmonProportion nPropBelowTholdMOS_A;
            public StreamAudioDegradedFactors ndegFactors;
        }

        /// <summary>
        /// VqmonNetAddress is 20 bytes, so the two addresses fill 0 to 39 and the four ushorts fill
        /// 40 to 47. After nPacketTOS and the MAC arrays, eType sits at 64 and eTransportProtos at
        /// 68, giving 72 bytes.
        /// </summary>
        public struct StreamConfigEndPointDescriptions
        {
            public VqmonNetAddress tSrcAddress;
            public VqmonNetAddress tDstAddress;
            public ushort nSrcPort;
            public ushort nDstPort;
            public ushort nVlanTag;
            public ushort nServiceVlanTag;
            public byte nPacketTOS;
            /// <summary>
            /// Each ByValArray becomes a 6-byte inline block. After the one-byte nPacketTOS at 48,
            /// the two blocks span 49 to 60, and three padding bytes bring eType to 64. When native
            /// data is read in, each array is created with six elements.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] aSrcMACAddress;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] aDstMACAddress;
            public StreamType eType;
            public StreamTransportProto eTransportProtos;
        }

        public struct StreamPacket
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxPacketSize)]
            public byte[] buffer;                    // the buffer containing the packet bytes; bytes should be ordered network order and 4-byte aligned if using RTP
            /// <summary>
            /// A ushort can hold up to 65535, which is more than MaxPacketSize. Callers must keep
            /// len at or below 2048 so it never reaches past the inline buffer.
            /// </summary>
            public ushort len;                       // length of the buffer of valid bytes
            /// <summary>
            /// The two bytes after len at 2048 are padding, so timestamp starts at 2052 and the
            /// struct is 2060 bytes.
            /// </summary>
            public TimeVal timestamp;
        }

        /// <summary>
        /// hInterface is pointer-sized, so the layout depends on the process. In a 64-bit process
        /// the TimeVals sit at 8 and 16 and eStatus at 24, padded to 32 bytes. In a 32-bit process
        /// they sit at 4 and 12, with eStatus at 20, for 24 bytes.
        /// </summary>
        public struct StreamStatus
        {
            public IntPtr hInterface;
            public TimeVal tStartTime;
            public TimeVal tDuration;
            public int eStatus;
        }

        /// <summary>
        /// Transmission has four-byte alignment, so it starts right after Status, at 32 in a 64-bit
        /// process or 24 in a 32-bit one. That gives 104 or 96 bytes in total.
        /// </summary>
        public struct StreamTransportMetrics
        {
            public StreamStatus Status;
            public PacketTransmission Transmission;
        }

        /// <summary>
        /// Each value is a distinct bit. When native code sets more than one, such as 0x11 for UDP
        /// and RTP, test this field with a bitwise AND rather than equality, since the enum has no
        /// Flags attribute and no member matches a combined value.
        /// </summary>
        public enum StreamTransportProto : uint
        {
            VqmonStreamTransProtoUDP = 0x00000001,
            VqmonStreamTransProtoTCP = 0x00000002,
            VqmonStreamTransProtoRTP = 0x00000010,
            VqmonStreamTransProtoMP2TS = 0x00000020,
        }

        /// <summary>
        /// The media types use bits 0x1000 to 0x8000, and FEC uses 0x0100, which lies outside them.
        /// The same bitwise testing as for StreamTransportProto applies.
        /// </summary>
        public enum StreamType : uint
        {
            VqmonStreamTypeUnknown = 0x00000000,
            VqmonStreamTypeAudio = 0x00001000,
            VqmonStreamTypeVideo = 0x00002000,
            VqmonStreamTypeVoice = 0x00004000,
            VqmonStreamTypeMP2TS = 0x00008000,
            VqmonStreamTypeFEC = 0x00000100,
        }

        /// <summary>
        /// A ushort like the audio list. Every member except Unknown has 0x2 as its top hex digit,
        /// matching VqmonStreamTypeVideo. Max is one above VC1, and the SDPPktLoopback and User
        /// members sit above Max.
        /// </summary>
        public enum StreamVideoCodec : ushort
        {
            Unknown = 0,
	        JPEG = 0x2001,
	        MPEG1 = 0x2002,
	        MPEG2 = 0x2003,
	        H261 = 0x2004,
	        H263 = 0x2005,
	        H263Plus = 0x2006,
	        H264 = 0x2007,
	        Mpeg4 = 0x2008,
	        VC1 = 0x2009,
	        Max = 0x200A,
	        SDPPktLoopback = 0x2FF2,
	        User1 = 0x2FFC,
	        User2 = 0x2FFD,
	        User3 = 0x2FFE,
	        User4 = 0x2FFF
        }
        
        /// <summary>
        /// Eleven one-byte severities make 11 bytes with byte alignment. Within
        /// StreamVideoMetricsQuality they begin at 42, right after the three 16-bit values.
        /// </summary>
        public struct StreamVideoDegradedFactors
        {
            public VqmonDegradationSeverity nLossDeg;
            public VqmonDegradationSeverity nDiscardDeg;
            public VqmonDegradationSeverity nCODECQuantDeg;
            public VqmonDegradationSeverity nCODECBWRestrictDeg;
            public VqmonDegradationSeverity nFrameResolutionDeg;
            public VqmonDegradationSeverity nFrameRateDeg;
            public VqmonDegradationSeverity nGOPLengthDeg;
            public VqmonDegradationSeverity nAvailNetBWDeg;
            public VqmonDegradationSeverity nDelayDeg;
            public VqmonDegradationSeverity nAVSyncDeg;
            public VqmonDegradationSeverity nRecencyDeg;
        }

        /// <summary>
        /// Callback payload for OnStreamVideoMetrics, made of six sub-structs in this order.
        /// StreamVideoMetricsScene appears both here as VideoScene and again inside VideoInterval
        /// as tSceneAnalysis.
        /// </summary>
        public struct StreamVideoMetrics
        {
            public StreamVideoMetricsQuality VideoQuality;
            public StreamVideoMetricsDescriptors VideoDescriptor;
            public StreamVideoMetricsScene VideoScene;
            public StreamVideoMetricsInterval VideoInterval;
            public StreamVideoMetricsBandwidth VideoBandwidth;
            public StreamVideoSample VideoSample;
        }

        public struct StreamVideoMetricsBandwidth
        {
            public uint nIFrameAvgVideoBandwidth;
            public uint nIFrameMaxVideoBandwidth;
            public uint nIFrameAvgRcvBandwidth;
            public uint nIFrameMaxRcvBandwidth;
            public uint nPFrameAvgVideoBandwidth;
            public uint nPFrameMaxVideoBandwidth;
            public uint nPFrameAvgRcvBandwidth;
            public uint nPFrameMaxRcvBandwidth;
            public uint nBFrameAvgVideoBandwidth;
            public uint nBFrameMaxVideoBandwidth;
            public uint nBFrameAvgRcvBandwidth;
            public uint nBFrameMaxRcvBandwidth;
            public uint nSIFrameAvgVideoBandwidth;
            public uint nSIFrameMaxVideoBandwidth;
            public uint nSIFrameAvgRcvBandwidth;
            public uint nSIFrameMaxRcvBandwidth;
            public uint nSPFrameAvgVideoBandwidth;
            public uint nSPFrameMaxVideoBandwidth;
            public uint nSPFrameAvgRcvBandwidth;
            public uint nSPFrameMaxRcvBandwidth;
            public uint nAvgVideoBandwidth;
            public uint nPeakVideoBandwidth;
            public uint nAvgRcvBandwidth;
            public uint nPeakRcvBandwidth;
        };

        public struct StreamVideoMetricsDescriptors
        {
            public StreamConfigEndPointDescriptions tEndpointDesc;
            public uint fStreamDescFlags;
            public StreamVideoCodec idCODECType;
            /// <summary>
            /// A 40-element inline character array, marshaled with the struct's default character
            /// set. The array always has 40 elements, so to get text, cut it at the first '\0' if
            /// one is present.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public Char[] strGOPStructure;
            public ushort nAvgGOPLength;
            public ushort nMaxGOPLength;
            public ushort nCurGOPLength;
            public ushort nAvgInterIFrameGap;
            public ushort nFrameWidth;
            public ushort nFrameHeight;
            public ushort nFrameRate;
            /// <summary>
            /// By default a bool field marshals as a four-byte Win32 BOOL, where any non-zero value
            /// reads as true. The native field must therefore be four bytes wide for
            /// nSlicesPerIFrame and later fields to line up.
            /// </summary>
            public bool bInterlaced;
            public ushort nSlicesPerIFrame;
            public uint nRefClockRateHz;
        }

        /// <summary>
        /// Up to nGapLengthPkts this matches the audio interval's layout. Frame statistics for I,
        /// P, B, SI and SP frames follow, and some frame types have an extra ErrExt proportion, so
        /// the groups are not all the same size.
        /// </summary>
        public struct StreamVideoMetricsInterval
        {
            public TimeVal tStartTime;
            public TimeVal tEndTime;
            public uint nPktsRcvd;
            public uint nPktsLost;
            public uint nPktsDiscarded;
            public uint nPktsOutOfSequence;
            public uint nPktsDuplicated;
            public uint nPktsCorrected;
            public VqmonProportion nAvgEffPktLossRate;
            public ushort nBurstCount;
            public VqmonProportion nBurstLossRate;
            public uint nBurstLengthPkts;
            public ushort nGapCount;
            public VqmonProportion nGapLossRate;
            public uint nGapLengthPkts;
            public UnSignedFixPointQ4 nPPDVMs;
            public UnSignedFixPointQ4 nPCRJitterMs;
            public uint fIntervalMetrics;
            public uint nIFramesRcvd;
            public uint nIFramesImpaired;
            public uint nIFrameAvgVideoBandwidth;
            public uint nIFrameAvgRcvBandwidth;
            public VqmonProportion nIFramePropImpaired;
            public uint nPFramesRcvd;
            public uint nPFramesImpaired;
            public uint nPFrameAvgVideoBandwidth;
            public uint nPFrameAvgRcvBandwidth;
            public VqmonProportion nPFramePropImpaired;
            public VqmonProportion nPFramePropErrExtImpaired;
            public uint nBFramesRcvd;
            public uint nBFramesImpaired;
            public uint nBFrameAvgVideoBandwidth;
            public uint nBFrameAvgRcvBandwidth;
            public VqmonProportion nBFramePropImpaired;
            public VqmonProportion nBFramePropErrExtImpaired;
            public uint nSIFramesRcvd;
            public uint nSIFramesImpaired;
            public uint nSIFrameAvgVideoBandwidth;
            public uint nSIFrameAvgRcvBandwidth;
            public VqmonProportion nSIFramePropImpaired;
            public uint nSPFramesRcvd;
            public uint nSPFramesImpaired;
            public uint nSPFrameAvgVideoBandwidth;
            public uint nSPFrameAvgRcvBandwidth;
            public VqmonProportion nSPFramePropImpaired;
            public VqmonProportion nSPFramePropErrExtImpaired;
            public VqmonMos nAbsoluteMOS_V;
            public VqmonMos nMinAbsoluteMOS_V;
            public VqmonMos nMaxAbsoluteMOS_V;
            public VqmonMos nInstAbsoluteMOS_V;
            public VqmonMos nRelativeMOS_V;
            public VqmonMos nMinRelativeMOS_V;
            public VqmonMos nMaxRelativeMOS_V;
            public VqmonMos nInstRelativeMOS_V;
            public VqmonMos nMOS_AV;
            public VqmonMos nMinMOS_AV;
            public VqmonMos nMaxMOS_AV;
            public VqmonMos nInstMOS_AV;
            public SignedFixPointQ8 nVSTQ;
            public SignedFixPointQ8 nEPSNR;
            public uint nAvgVideoBandwidth;
            public uint nAvgRcvBandwidth;
            /// <summary>
            /// This is the same 44-byte scene type as StreamVideoMetrics.VideoScene, embedded
            /// inline at the end of the interval.
            /// </summary>
            public StreamVideoMetricsScene tSceneAnalysis;
        }


        /// <summary>
        /// Three groups of four MOS values plus one proportion fill 0 to 35, and the three 16-bit
        /// values fill 36 to 41. The 11 severity bytes span 42 to 52, and padding rounds the struct
        /// up to 56 bytes.
        /// </summary>
        public struct StreamVideoMetricsQuality
        {
            public VqmonMos nMinAbsoluteMOS_V;
            public VqmonMos nAvgAbsoluteMOS_V;
            public VqmonMos nMaxAbsoluteMOS_V;
            public VqmonMos nInstAbsoluteMOS_V;
            public VqmonProportion nPropBelowTholdAbsMOS_V;
            public VqmonMos nMinRelativeMOS_V;
            public VqmonMos nAvgRelativeMOS_V;
            public VqmonMos nMaxRelativeMOS_V;
            public VqmonMos nInstRelativeMOS_V;
            public VqmonProportion nPropBelowTholdRelMOS_V;
            public VqmonMos nMinMOS_AV;
            public VqmonMos nAvgMOS_AV;
            public VqmonMos nMaxMOS_AV;
            public VqmonMos nInstMOS_AV;
            public VqmonProportion nPropBelowTholdMOS_AV;
            public SignedFixPointQ8 nVSTQ;
            public SignedFixPointQ8 nEPSNR;
            public SignedFixPointQ8 nEPSNR_ATIS;
            public StreamVideoDegradedFactors ndegFactors;
        }

        /// <summary>
        /// fReserved sits at 0, and the three one-byte levels at 4 to 6. One padding byte puts the
        /// nine proportions at 8 to 43, for 44 bytes.
        /// </summary>
        public struct StreamVideoMetricsScene
        {
            public uint fReserved;
            public byte nInstDetailLvl;
            public byte nInstMotionLvl;
            public byte nInstPanningLvl;
            public VqmonProportion nStaticImage;
            public VqmonProportion nHighDetail;
            public VqmonProportion nLowDetail;
            public VqmonProportion nHighPanning;
            public VqmonProportion nLowPanning;
            public VqmonProportion nHighMotion;
            public VqmonProportion nLowMotion;
            public VqmonProportion nFrozenImage;
            public VqmonProportion nNoContent;
        }

        /// <summary>
        /// Twelve MOS values fill 8 to 31. The ushort run from nMediaSegments to nBufEmptyCount
        /// ends at 47, so nBufEmptyDurMs lands at 48 with no padding.
        /// </summary>
        public struct StreamVideoSample
        {
            public uint nSampleNo;
	        public uint nDurationMs;
	        public VqmonMos nAvgAbsoluteMOS_V;
	        public VqmonMos nMinAbsoluteMOS_V;
	        public VqmonMos nMaxAbsoluteMOS_V;
	        public VqmonMos nInstAbsoluteMOS_V;
	        public VqmonMos nAvgRelativeMOS_V;
	        public VqmonMos nMinRelativeMOS_V;
	        public VqmonMos nMaxRelativeMOS_V;
	        public VqmonMos nInstRelativeMOS_V;
	        public VqmonMos nAvgMOS_AV;
	        public VqmonMos nMinMOS_AV;
	        public VqmonMos nMaxMOS_AV;
	        public VqmonMos nInstMOS_AV;
	        public ushort nMediaSegments;
	        public SignedFixPointQ8 nEPSNR;
	        public StreamVideoCodec idVideoCODEC;              /* VideoCodecList */
	        public ushort nFrameWidth;
	        public ushort nFrameHeight;
	        public ushort nFrameRate;
	        public ushort nBitRateChanges;
	        public ushort nBufEmptyCount;
	        public uint nBufEmptyDurMs;
	        public VqmonProportion nBufEmptyProp;
	        public uint nRebufDurMs;
	        public VqmonProportion nRebufDurProp;
	        public uint nBufLevelMs;
	        public uint nLowWatermark;
	        public uint nHighWatermark;
	        public uint nBufFillRate;
	        public uint nBufEmptyRate;
	        /// <summary>
	        /// idAudioCODEC takes two bytes at 84. Two padding bytes follow, putting nAudioBitRate
	        /// at 88 and eTransProtoType at 92.
	        /// </summary>
	        public StreamAudioCodec idAudioCODEC;              /* AudioCodecList */
	        public uint nAudioBitRate;
	        public StreamTransportProto eTransProtoType;
	        /// <summary>
	        /// The protocol union starts at 96 and is 40 bytes long, so the whole sample is 136
	        /// bytes.
	        /// </summary>
	        public VqmonStreamVideoSampleProto proto;
        }

        /// <summary>
        /// Every member except Unknown has 0x4 as its top hex digit, matching VqmonStreamTypeVoice.
        /// The numbering has gaps, such as 0x402D to 0x4033, and a value read from a gap has no
        /// member name.
        /// </summary>
        public enum StreamVoiceCodec : ushort
        {
            VqmonCODECVoiceUnknown         = 0,
            VqmonCODECVoiceG711u           = 0x4001,            /* G.711 u-Law 64k, no packet loss concealment */
            VqmonCODECVoiceG711uPLC        = 0x4002,            /* G.711 u-Law 64k, packet loss concealment */
            VqmonCODECVoiceG723153K        = 0x4003,            /* G.723.1 5.3k */
            VqmonCODECVoiceG723163K        = 0x4004,            /* G.723.1 6.3k */
            VqmonCODECVoiceG728            = 0x4005,            /* G.728 16k */
            VqmonCODECVoiceG729            = 0x4006,            /* G.729 8k */
            VqmonCODECVoiceG729A           = 0x4007,            /* G.729A 8k */
            VqmonCODECVoiceGSMFR           = 0x4008,            /* GSM FR 13.3k */
            VqmonCODECVoiceGSMHR           = 0x4009,            /* GSM HR 5.6k */
            VqmonCODECVoiceGSMEFR          = 0x400A,            /* GSM EFR 12.2k */
            VqmonCODECVoiceSX7300          = 0x400B,            /* SX7300 7.3k */
            VqmonCODECVoiceSX9600          = 0x400C,            /* SX9600 9.6k */
            VqmonCODECVoiceG711A           = 0x400D,            /* G.711 A-Law 64k, no packet loss concealment */
            VqmonCODECVoiceG711APLC        = 0x400E,            /* G.711 A-Law 64k, packet loss concealment */
            VqmonCODECVoiceG72616K         = 0x400F,            /* G.726 16k */
            VqmonCODECVoiceG72624K         = 0x4010,            /* G.726 24k */
            VqmonCODECVoiceG72632K         = 0x4011,            /* G.726 32k */
            VqmonCODECVoiceG72640K         = 0x4012,            /* G.726 40k */
            VqmonCODECVoiceGIPSE711u       = 0x4013,            /* GIPSE G.711u (Does not Support 16kHz sampling mode) */
            VqmonCODECVoiceGIPSE711A       = 0x4014,            /* GIPSE G.711A (Does not Support 16kHz sampling mode) */
            VqmonCODECVoiceGIPSiLBC        = 0x4015,            /* GIPS ILBC 15.2k */        
            VqmonCODECVoiceGIPSiSAC        = 0x4016,            /* GIPS iSAC Supports NB and WB sampling of 16 or 32kHz */ 
            VqmonCODECVoiceGIPSiPCMwb      = 0x4017, 	        /* GIPS iPCM-WB Supports NB and WB sampling rates 8-32kHz */
            VqmonCODECVoiceG729E8k0        = 0x4018,            /* G.729E 8.0k */
            VqmonCODECVoiceG729E11k8       = 0x4019,            /* G.729E 11.8k */
            VqmonCODECVoiceWBLinearPCM     = 0x401A, 	        /* Wideband Linear PCM */
            VqmonCODECVoiceWBLinearPCM_PLC = 0x401B,            /* Wideband Linear PCM with Packet Loss Concealment*/      
            VqmonCODECVoiceG722_64k        = 0x401C,            /* G.722 64k */
            VqmonCODECVoiceG722_56k        = 0x401D,            /* G.722 56k */
            VqmonCODECVoiceG722_48k        = 0x401E,            /* G.722 48k */
            VqmonCODECVoiceG7221_32k       = 0x401F,            /* G.722.1 32k */
            VqmonCODECVoiceG7221_24k       = 0x4020,            /* G.722.1 24k */
            VqmonCODECVoiceG7222_23k85     = 0x4021,            /* AMR-WB 23.85k */
            VqmonCODECVoiceG7222_23k05     = 0x4022,            /* AMR-WB 23.05k */
            VqmonCODECVoiceG7222_19k85     = 0x4023,            /* AMR-WB 19.85k */
            VqmonCODECVoiceG7222_18k25     = 0x4024,            /* AMR-WB 18.25k */
            VqmonCODECVoiceG7222_15k85     = 0x4025,            /* AMR-WB 15.85k */
            VqmonCODECVoiceG7222_14k25     = 0x4026,            /* AMR-WB 14.25k */
            VqmonCODECVoiceG7222_12k65     = 0x4027,            /* AMR-WB 12.65k */
            VqmonCODECVoiceG7222_8k85      = 0x4028,            /* AMR-WB 8.85k */
            VqmonCODECVoiceG7222_6k6       = 0x4029,            /* AMR-WB 6.6k */
            VqmonCODECVoiceQCELP8          = 0x402A,            /* QCELP 8k */
            VqmonCODECVoiceQCELP13         = 0x402B,            /* QCELP 13k */
            VqmonCODECVoiceEVRC            = 0x402C,            /* EVRC */
            VqmonCODECVoiceSMV             = 0x4034,            /* SMV */
            VqmonCODECVoiceAMRNB12k2       = 0x403C,            /* AMR-NB 12.2k */
            VqmonCODECVoiceAMRNB10k2       = 0x403D,            /* AMR-NB 10.2k */
            VqmonCODECVoiceAMRNB7k95       = 0x403E,            /* AMR-NB 7.95k */
            VqmonCODECVoiceAMRNB7k4        = 0x403F,            /* AMR-NB 7.4k */
            VqmonCODECVoiceAMRNB6k7        = 0x4040,            /* AMR-NB 6.7k */
            VqmonCODECVoiceAMRNB5k9        = 0x4041,            /* AMR-NB 5.9k */
            VqmonCODECVoiceAMRNB5k15       = 0x4042,            /* AMR-NB 5.15k */
            VqmonCODECVoiceAMRNB4k75       = 0x4043,            /* AMR-NB 4.75k */
            VqmonCODECVoiceILBC13k3        = 0x4044,            /* ILBC 13.3k */
            VqmonCODECVoiceILBC15k2        = 0x4045,            /* ILBC 15.2k */
            VqmonCODECVoiceG711u56k        = 0x4046,            /* G.711 u-Law 56k, no packet loss concealment */
            VqmonCODECVoiceG711uPLC56k     = 0x4047,            /* G.711 u-Law 56k, packet loss concealment */
            VqmonCODECVoiceG711A56k        = 0x4048,            /* G.711 A-Law 56k, no packet loss concealment */
            VqmonCODECVoiceG711APLC56k     = 0x4049,            /* G.711 A-Law 56k, packet loss concealment */
            VqmonCODECVoiceG7231C          = 0x404A,            /* G.723.1C */
            VqmonCODECVoiceSpeex2k15       = 0x404B,            /* Speex 2.15k */
            VqmonCODECVoiceSpeex5k95       = 0x404C,            /* Speex 5.95k */
            VqmonCODECVoiceSpeex8k         = 0x404D,            /* Speex 8k */
            VqmonCODECVoiceSpeex11k        = 0x404E,            /* Speex 11k */
            VqmonCODECVoiceSpeex15k        = 0x404F,            /* Speex 15k */
            VqmonCODECVoiceSpeex18k2       = 0x4050,            /* Speex 18.2k */
            VqmonCODECVoiceSpeex24k6       = 0x4051,            /* Speex 24.6k */
            VqmonCODECVoiceSpeex3k95       = 0x4052,            /* Speex 3.95k (Wideband) */
            VqmonCODECVoiceSpeex12k8       = 0x4053,            /* Speex 12.8k (Wideband) */
            VqmonCODECVoiceSpeex16k8       = 0x4054,            /* Speex 16.8k (Wideband) */
            VqmonCODECVoiceSpeex20k6       = 0x4055,            /* Speex 20.6k (Wideband) */
            VqmonCODECVoiceSpeex23k8       = 0x4056,            /* Speex 23.8k (Wideband) */
            VqmonCODECVoiceSpeex27k8       = 0x4057,            /* Speex 27.8k (Wideband) */
            VqmonCODECVoiceSpeex34k2       = 0x4058,            /* Speex 34.2k (Wideband) */
            VqmonCODECVoiceSpeex42k2       = 0x4059,            /* Speex 42.2k (Wideband) */
            VqmonCODECVoiceBV16            = 0x405A,            /* BV16 16k */
            VqmonCODECVoiceBV32            = 0x405B,            /* BV32 32k */
            VqmonCODECVoiceIS54            = 0x405C,            /* IS54 */
            VqmonCODECVoicePDC6k7          = 0x405D,            /* PDC 6.7k */
            VqmonCODECVoiceAMBE2plus_2k4   = 0x405E,            /* Baseline AMBE+2(TM) Unencoded Vocoder Rate, BER performance over AMBE+2 rates*/
            VqmonCODECVoiceAMBE2plus_3k2   = 0x405F,            /* Baseline AMBE+2(TM) Unencoded Vocoder Rate, BER performance over AMBE+2 rates*/
            VqmonCODECVoiceAMBE2plus_4k    = 0x4060,            /* Baseline AMBE+2(TM) Unencoded Vocoder Rate, BER performance over AMBE+2 rates*/
            VqmonCODECVoiceAMBE2plus_4k8   = 0x4061,            /* Baseline AMBE+2(TM) Unencoded Vocoder Rate, BER performance over AMBE+2 rates*/
            VqmonCODECVoiceEVRCB           = 0x4062,            /* EVRC-B */
            VqmonCODECVoiceMSRTAudioWB     = 0x406A,            /* MSRT Audio WB */
            VqmonCODECVoiceMSRTAudioNB     = 0x406B,            /* MSRT Audio NB */
            VqmonCODECVoiceMSRTAudioWBRED  = 0x406C,            /* MSRT Audio WB with Redundancy */
            VqmonCODECVoiceMSRTAudioNBRED  = 0x406D,            /* MSRT Audio NB with Redundancy */
            VqmonCODECVoiceGIPSG729        = 0x406E,            /* GIPS G.729 */
            /// <summary>
            /// Max is one above GIPSG729. The Default, SDPPktLoopback and User members all lie
            /// above it.
            /// </summary>
            VqmonCODECVoiceMax             = 0x406F,
            VqmonCODECVoiceDefaultNarrowband = 0x4FF0,          /* Narrowband voice codec */
            VqmonCODECVoiceDefaultWideband = 0x4FF1,            /* Wideband voice codec */
	        VqmonCODECVoiceSDPPktLoopback  = 0x4FF2,
	        VqmonCODECVoiceUser1           = 0x4FFC,
	        VqmonCODECVoiceUser2           = 0x4FFD,
	        VqmonCODECVoiceUser3           = 0x4FFE,
	        VqmonCODECVoiceUser4           = 0x4FFF,
        }

        /// <summary>
        /// Eight one-byte severities, eight bytes with byte alignment.
        /// </summary>
        public struct StreamVoiceDegradedFactors
        {
            public VqmonDegradationSeverity nLossDeg;
            public VqmonDegradationSeverity nDiscardDeg;
            public VqmonDegradationSeverity nVocoderDeg;
            public VqmonDegradationSeverity nDelayDeg;
            public VqmonDegradationSeverity nSignalLvlDeg;
            public VqmonDegradationSeverity nNoiseLvlDeg;
            public VqmonDegradationSeverity nEchoLvlDeg;
            public VqmonDegradationSeverity nRecencyDeg;
        }

        /// <summary>
        /// Callback payload for OnStreamVoiceMetrics. The 48-byte quality block comes first, so
        /// VoiceInterval begins at offset 48.
        /// </summary>
        public struct StreamVoiceMetrics
        {
            public StreamVoiceMetricsQuality VoiceQuality;
            public StreamVoiceMetricsInterval VoiceInterval;
        }

        /// <summary>
        /// The TimeVals fill 0 to 15 and the three counters 16 to 27. nAvgLossRate and nPPDVMs fill
        /// 28 to 31, the two R bytes sit at 32 and 33, and the MOS values at 34 and 36. Padding
        /// rounds the struct to 40 bytes.
        /// </summary>
        public struct StreamVoiceMetricsInterval
        {
            public TimeVal tStartTime;
            public TimeVal tEndTime;
            public uint nPacketsReceived;
            public uint nPacketsLost;
            public uint nPacketsDiscarded;
            /// <summary>
            /// Here this is a plain two-byte ushort, unlike the four-byte VqmonProportion that the
            /// audio and video intervals use for their loss rates.
            /// </summary>
            public ushort nAvgLossRate;
            public UnSignedFixPointQ4 nPPDVMs;
            public byte nR_CQ;                                  /* R_CQ value for this interval determined by Voice Quality Estimate Mode */
            public byte nR_LQ;                                  /* Listening Quality R_LQ for this interval */
            public VqmonMos nMOS_LQ;                            /* MOS_LQ for this interval */
            public VqmonMos nMOS_CQ;                            /* MOS_CQ for this interval */
        }

        /// <summary>
        /// The four R bytes fill 0 to 3 and the three MOS values 4 to 9. Two padding bytes put
        /// eMOSScale at 12 and eMOSReference at 16. After nBurstR and nGapR at 20 and 21, the
        /// excess fields sit at 22 and 24, the three uints at 28 to 39, and the eight severity
        /// bytes at 40 to 47.
        /// </summary>
        public struct StreamVoiceMetricsQuality
        {
            public byte nR_LQ;                                 /* R_LQ value */
            public byte nR_CQ;                                 /* R_CQ value */
            public byte nR_G107;                               /* R_G107 value */
            public byte nR_Nom;                                /* R_Nom value */
            public VqmonMos nMOS_LQ;                           /* MOS_LQ calculated from R_LQ */
            public VqmonMos nMOS_CQ;                           /* MOS_CQ calculated from R_CQ */
            public VqmonMos nMOS_Nom;                          /* MOS_Nom calculated from R_Nom */
            /// <summary>
            /// The uint-based enums here and on the next field marshal as 32-bit values, which is
            /// why each starts on a four-byte boundary.
            /// </summary>
            public VoiceStreamMosScale eMOSScale;              /* MOS scale for R-to-MOS conversions */
            public VoiceStreamMosReference eMOSReference;      /* MOS reference for R-to-MOS conversions */
            public byte nBurstR;                               /* Estimated burst density R_Ic factor */
            public byte nGapR;                                 /* Estimated gap density R_Id factor */
            public ushort nBurstExcessMs;                      /* Additional burst length in Ms */
            public ushort nGapExcessMs;                        /* Additional gap length in Ms */
            public uint nAvgBurstLenMs;                        /* Average burst length in Ms */
            public uint nAvgGapLenMs;                          /* Average gap length in Ms */
            public uint nAvgVoiceBW;                           /* Average voice bandwidth bps */
            public StreamVoiceDegradedFactors ndegFactors;     /* Degradation factors */
        }

        /// <summary>
        /// Two 32-bit integers mirroring a C timeval, eight bytes with four-byte alignment. For
        /// example, 1.5 seconds is tv_sec 1 and tv_usec 500000.
        /// </summary>
        public struct TimeVal
        {
            public int tv_sec;
            public int tv_usec;
        }

        public struct TraceMessage
        {
            /// <summary>
            /// ByValTStr with the default ANSI character set makes this a 256-byte inline buffer.
            /// The marshaler reads the string up to the first null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string message;
        }

        /// <summary>
        /// Same raw 16-bit wrapper pattern as SignedFixPointQ4, over an unsigned value.
        /// </summary>
        public struct UnSignedFixPointQ4
        {
            public ushort value;
        }

        public struct UnSignedFixPointQ8
        {
            public ushort value;
        }

        public enum VoiceStreamMosReference : uint
        {
            VqmonVoiceMOSReferenceNarrowband        = 0,
            VqmonVoiceMOSReferenceWideband          = 1,
        }

        public enum VoiceStreamMosScale : uint
        {
            VqmonVoiceMOSScaleACR                   = 0,    /* ACR MOS scale */
            VqmonVoiceMOSScaleG107                  = 1,    /* G.107 MOS scale */
            VqmonVoiceMOSScaleJapanTTC              = 2,    /* Japan TTC MOS scale (DEPRECATED, won't be implemented */
        }

        /// <summary>
        /// A one-byte wrapper, so arrays of severities pack without padding.
        /// </summary>
        public struct VqmonDegradationSeverity
        {
            public byte value;
        }

        /// <summary>
        /// ipv4 and ipv6 both start at offset 0, so the union is as large as its larger member, 16
        /// bytes. An IPv4 address uses only the first four of those bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct VqmonIpAddress
        {
            [FieldOffset(0)]
            public IpV4 ipv4;
            [FieldOffset(0)]
            public IpV6 ipv6;

            [StructLayout(LayoutKind.Explicit)]
            public struct IpV4
            {
                [FieldOffset(0)]
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
                public byte[] octet;
            }
            [StructLayout(LayoutKind.Explicit)]
            public struct IpV6
            {
                [FieldOffset(0)]
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
                public byte[] octet;
            }
        }

        /// <summary>
        /// A 16-bit unsigned wrapper. The value field holds the raw native integer.
        /// </summary>
        public struct VqmonMos
        {
            public ushort value;
        }
        
        /// <summary>
        /// eVersion takes 4 bytes, followed by the 16-byte union with byte alignment, for 20 bytes.
        /// The union's two views are read from the same memory whatever eVersion holds.
        /// </summary>
        public struct VqmonNetAddress
        {
            public int eVersion;
            public VqmonIpAddress tIpAddress;
        }

        /// <summary>
        /// A 32-bit wrapper, so each proportion takes four bytes and forces four-byte alignment
        /// wherever it appears.
        /// </summary>
        public struct VqmonProportion
        {
            public uint value;
        }

        /// <summary>
        /// An explicit-layout union with a single view at offset 0. Its size is that of Tcp, 40
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct VqmonStreamVideoSampleProto
        {
            [FieldOffset(0)]
            public Tcp tcp;

            [StructLayout(LayoutKind.Explicit)]
            public struct Tcp
            {
                [FieldOffset(0)] 
                private uint nDataPackets;
	            [FieldOffset(4)] 
                private uint nRawDataPackets;
                [FieldOffset(8)]
                private uint nPackets;
                [FieldOffset(12)]
                private uint nResend;
                [FieldOffset(16)]
                private uint nDuplicateACK;
                /// <summary>
                /// idTCPStream and nWindowSize together fill one four-byte slot at 20 to 23, so
                /// nThroughput stays aligned at 24 with no padding.
                /// </summary>
                [FieldOffset(20)]
                private ushort idTCPStream;
                [FieldOffset(22)]
                private ushort nWindowSize;
                [FieldOffset(24)]
                private uint nThroughput;
                [FieldOffset(28)]
                private uint nEffectiveThroughput;
                /// <summary>
                /// nBurstBandwidth at 36 is the last field, so the struct ends at 40 bytes, which
                /// is what StreamVideoSample reserves for proto.
                /// </summary>
                [FieldOffset(32)]
                private uint  nMaxThroughput;
	            [FieldOffset(36)]
                private uint nBurstBandwidth;
            }
        }
    }
}
