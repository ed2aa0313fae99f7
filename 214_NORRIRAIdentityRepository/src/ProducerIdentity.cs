using System.Runtime.InteropServices;
using NORRIRA.Core.Serialization;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Serialization goes through ProducerIdentitySurrogate, and ComVisible exposes the enum to
    /// COM. Recorded data is tagged by number, not name, so a member may be renamed or moved but
    /// must keep its value. Every value here is at most 0xFFFF.
    /// </summary>
    [SurrogateAttribute(typeof(ProducerIdentitySurrogate))]
    [ComVisible(true)]
    public enum ProducerIdentity
    {
        //None
        None = 0x0,

        //NMEA 183 v3.0
        NMEA = 1,

        //GSM Temporary
        TmpGsmLayer3 = 4,
        /// <summary>
        /// This run mixes decimal and hex. 0xB to 0xE are 11 to 14, so 7 and 10 are the only values
        /// between 4 and 14 not assigned.
        /// </summary>
        TmpChannelRequestReport = 5,
        TmpImmediateAssignReport = 6,
        TmpPagingReportOwn = 8,
        TmpPagingReportDummy = 9,
        TmpDedicatedSysInfoReport = 0xB,
        TmpMeasurementReport = 0xC,
        TmpPhysicalInfoReport = 0xD,
        TmpHandoverAccessReport = 0xE,

        //GSM Temporary, Phase 2
        TmpOwnPagingReportExt = 105,
        /// <summary>
        /// The Phase 2 reports use 105 to 116 in decimal, and 107 to 111 are not assigned.
        /// </summary>
        TmpDummyPagingReportExt = 106,
        TmpSyncReportExt = 112,
        TmpBcchReportPhase2B = 113,
        TmpOwnPagingReportPhase2 = 114,
        TmpDummyPagingReportPhase2 = 115,
        TmpImmediateAssignReportPhase2 = 116,

        //TMP GSM Mobile Station Test Equipment
        TmpGsmScanReport   = 165,
        /// <summary>
        /// GsmProtocolReport has no Tmp prefix but takes 167, inside this 165 to 168 run.
        /// </summary>
        TmpGsmDisplayReport    = 166,
        GsmProtocolReport = 167,
        TmpGsmStatusReport   = 168,

        //TMP GSM Base Station Test Equipment
        TmpBaReport = 203,

        //GSM Ericsson Message Tester MTR 5333
        GsmUplinkEricssonMtr = 256,

        //GSM TVP Internal messages
        TvpGsmReqInternal = 257,
        TvpGsmRspInternal = 258,

        //TUP GSM L2
        TupGsmL2Fch             = 272,
        /// <summary>
        /// The L2 channels run from 272 (0x110) to 282 (0x11A). 273 and 276 are not assigned.
        /// </summary>
        TupGsmL2Bcch            = 274,
        TupGsmL2Pch             = 275,
        TupGsmL2Agch            = 277,
        TupGsmL2SacchUL      = 278,
        TupGsmL2SacchDl      = 279,
        TupGsmL2SdcchFacchUL = 280,
        TupGsmL2SdcchFacchDl = 281,
        TupGsmL2Cbch            = 282,

        //TUP GSM L3
        TupGsmL3Sch             = 289,
        /// <summary>
        /// The L3 values start at 289 (0x121) and the decimal run ends at 303 (0x12F). That is
        /// directly below the hex protocol report block, which starts at 0x130 (304).
        /// </summary>
        TupGsmL3Rach            = 292,
        TupGsmL3SacchUL      = 294,
        TupGsmL3SacchDl      = 295,
        TupGsmL3SdcchFacchUL = 296,
        TupGsmL3SdcchFacchDl = 297,
        TupGsmL3Cbch            = 298,

        TupGsmL3FacchUL         = 299,

        TupGsmL3PxcchOtherUL = 300,
        TupGsmL3PxcchOtherDl = 301,
        TupGsmL3PrachUL         = 302,
        TupGsmL3PxcchPsiDl      = 303,

        //TUP GSM Protocol Report
        TupGsmPrNoServiceMode                      = 0x130,
        TupGsmPrIdleMode                           = 0x131,
        TupGsmPrDedicatedMode                      = 0x132,
        TupGsmPrBlockQualityIdleMode               = 0x133,
        TupGsmPrBlockQualityDedicatedMode          = 0x134,
        TupGsmPrCellReselectionCriteriaGen2        = 0x135,
        /// <summary>
        /// 310 in decimal equals 0x136, so this member fills the slot between 0x135 and 0x137 in an
        /// otherwise hex run.
        /// </summary>
        TupGsmPrCellReselectionCriteria            = 310,
        TupGsmPrBurstQualityDedicatedMode          = 0x137,
        TupGsmPrPdchUL                             = 0x138,
        TupGsmPrPdchDl                             = 0x139,
        TupGsmPrBurstQualityIdleMode               = 0x13a,
        TupGsmPrMeasurementGen2                    = 0x13B,
        TupGsmPrDataProtocolRlpUL                  = 0x13C,
        TupGsmPrDataProtocolRlpDl                  = 0x13D,
        TupGsmPrDataProtocolL2RUl                  = 0x13E,
        TupGsmPrDataProtocolL2RDl                  = 0x13F,

              /// <summary>
              /// The event reports take 0x140 to 0x14A (320 to 330). The L3 packet channel entries
              /// resume at 0x150.
              /// </summary>
              TupGsmErCallControlState       = 0x140,
              TupGsmErChannel                = 0x141,
              TupGsmErCell                   = 0x142,
              TupGsmErAdditionalEventInfo    = 0x143,
              TupGsmErChannelMode            = 0x144,
              TupGsmErBaList                 = 0x145,
              TupGsmErGmmState               = 0x146,
              TupGsmErRrState                = 0x147,
              TupGsmErPdpContext             = 0x148,
              TupGsmErPacketChannel          = 0x149,
              TupGsmErChannelTimingDiff      = 0x14A,

              TupGsmL3PxcchPpgDl             = 0x150,
              TupGsmL3PxcchPcaUL             = 0x151,
              TupGsmL3PtcchDl                = 0x152,
              TupGsmL3PtcchUL                = 0x153,
              TupGsmL3Pdtch                  = 0x154,
              TupGsmL3PxcchPdcbUL            = 0x155,
              TupGsmL3PxcchPdcbDl            = 0x156,
              TupGsmL3LlcControl             = 0x157,
              TupGsmL3LlcData                = 0x158,

              /// <summary>
              /// 0x159 follows 0x158. The data protocol reports resume at 0x160, so 0x15A to 0x15F
              /// are not assigned.
              /// </summary>
              TupGsmL3AmrRatscch             = 0x159,

              TupGsmPrDataProtocolLlcUL      = 0x160,
              TupGsmPrDataProtocolLlcDl      = 0x161,
              TupGsmPrDataProtocolRlcUL      = 0x162,
              TupGsmPrDataProtocolRlcDl      = 0x163,
              TupGsmPrDataProtocolSndcpUL    = 0x164,
              TupGsmPrDataProtocolSndcpDl    = 0x165,

              TupGsmPrCiReport               = 0x166,


        // MTE reports
        TupGsmAtiDebugTextInformation       = 0x1ff,

        //TUP GSM Scanner
        TupGsmScanRpt           = 0x201,
        TupGsmScanNeighborRpt   = 0x202,
        TupGsmScanBurstSampleRpt    = 0x203,

        /// <summary>
        /// This UMTS member is listed with the GSM scanner reports and takes 0x204 (516), the next
        /// value after them.
        /// </summary>
        PcGeneratedMessageLayer3Umts    = 0x204,

        //TUP GSM Display
        TupGsmDisplayRpt            = 0x401,

        //MTU GSM
        MtuGsmImprovedIdleModeRpt   = 0x501,
        MtuGsmCiIdleRpt             = 0x502,
        MtuGsmCiDedicatedRpt        = 0x503,
        MtuGsmGprsPredictRpt        = 0x504,
        MtuGsmDscRpt                = 0x505,

        MtuGsmReport                = 0x506,
        MtuHeader                   = 0x507,
        MtuMobileDef                = 0x508,
        // Other producers that the MTU message decoder registers; no code gives their numbers (unused values
        // after MtuMobileDef). Their frames are taken as GSM MTU reports.
        GsmMtuMessage               = 0x509,
        GsmMtuInternalMessage       = 0x50A,
        MtuBinnedMultiHighNInt      = 0x50B,
        MtuBinnedMultiLowNInt       = 0x50C,
        MtuEventReportsNInt         = 0x50D,
        MtuFallbackStatReport       = 0x50E,
        MtuRRCConnectionState       = 0x50F,
        MtuNeighbourStatisticReport = 0x510,
        MtuMultiMapperReport        = 0x511,
        MtuMultiNoSignal            = 0x512,
        MtuMultiSignal              = 0x513,
        MtuMultiMapperMeasInd       = 0x514,
        MtuMultiMapperStatusReport  = 0x515,

        //TUP GSM Generic Frame Reports
        NokiaGenericV34     = 0xff0,
        /// <summary>
        /// The generic frame and vendor GSM producers fill 0xff0 to 0xfff (4080 to 4095), all
        /// except 0xff4 and 0xff5. 0xfff is the last value below the WCDMA range that starts at
        /// 0x1000.
        /// </summary>
        NokiaGenericV32     = 0xff1,
        QualcommGenericFrame     = 0xff2,
        TvpGenericFrameWithHeader     = 0xff3,
        NokiaGenericV31     = 0xff6,
        NokiaGenericV3      = 0xff7,
        // The Nokia decoder's (004) names of its producers: the V3.1 NAS gateway that sends version 3 messages, Android
        // (3.1), the V3.2 and the laptop V3.4 probes; the legacy WCDMA trace producers and the producer of the frames
        // that the WCDMA trace rebuilds from an RRC direct transfer's NAS message (the converted hidden report). Guesses
        // from the version each maps to and from the producers the decoders register.
        ProducerGateway_V31 = NokiaGenericV3,
        ProducerAndroid     = NokiaGenericV31,
        ProducerV32_S       = NokiaGenericV32,
        ProducerLaptopV34   = NokiaGenericV34,
        // The Nokia text's (007) names of the producers its V3 text decoder supports, one for each producer that 004's V3
        // decoder registers. Guess: by the version each name carries.
        NokiaV3SdcchMessage  = NokiaGenericV3,
        NokiaV3FacchMessage  = NokiaGenericV31,
        NokiaV32SdcchMessage = NokiaGenericV32,
        NokiaV32FacchMessage = NokiaGenericV34,

        NokiaGsmCompactV2   = 0xff8,
        PctelGsmScanner     = 0xff9,
        QualcommGsmVersion  = 0xffa,
        NokiaGsmCompact     = 0xffb,

        QualcommGsm         = 0xffc,
        TvpGsmReport            = 0xffd,
        NokiaGsm            = 0xffe,
        PritatroGsm         = 0xfff,

        //TUP WCDMA LogBucket 1
        TupWcdmaLb1RlcAmHeader         = 0x1014,
        /// <summary>
        /// In the WCDMA log bucket values, the third hex digit is the bucket number. Bucket 1 is
        /// 0x101x, bucket 4 is 0x104x and bucket 15 is 0x10Fx.
        /// </summary>
        TupWcdmaLb1RlcAmControl        = 0x1015,
        TupWcdmaLb1RlcUmHeader         = 0x1016,

        //TUP WCDMA LogBucket 2
        TupWcdmaLb2RrcBcch             = 0x1020,
        TupWcdmaLb2RrcPcch             = 0x1021,
        TupWcdmaLb2RrcDcch             = 0x1022,
        TupWcdmaLb2RrcCcch             = 0x1023,
        TupWcdmaLb2RrcSysInfo          = 0x1024,
        TupWcdmaLb2Nas                 = 0x1025,
        TupWcdmaLb2NasSysInfo          = 0x1026,
        TupWcdmaLb2CpichCellSearch     = 0x1027,

        //TUP WCDMA LogBucket 3
        TupWcdmaLb3NoServiceMode                   = 0x1030,
        TupWcdmaLb3MeasurementReport               = 0x1031,
        TupWcdmaLb3TfciReport                      = 0x1032,
        TupWcdmaLb3RlcStatusReport                 = 0x1033,
        TupWcdmaLb3TransportChannelStatusReport    = 0x1034,
        TupWcdmaLb3BlerReport                      = 0x1035,
        TupWcdmaLb3LogChannelRlcAmpDuReport        = 0x1036,
        TupWcdmaLb3LogChannelRlcAmsDuReport        = 0x1037,

        // TUP WCDMA LogBucket 4
        TupWcdmaLb4RrcStateReport       = 0x1040,
        TupWcdmaLb4CellReport           = 0x1041,
        TupWcdmaLb4AdditionalEventInfo  = 0x1042,

        //TUP WCDMA LogBucket 15
        TupWcdmaLb15DebugText             = 0x10F0,

        //TUP WCDMA Scanner
        PctelWcdmaScanner             = 0x2000,

        //TUP WCDMA Generic Frame Reports 
        InternalWcdma         = 0x2001,
        /// <summary>
        /// The WCDMA generic frame producers are contiguous from 0x2001 to 0x2022. A new one would
        /// take 0x2023.
        /// </summary>
        TccWcdmaJPhone        = 0x2002, 
        S2Wcdma               = 0x2003,
        QualcommWcdmaLr       = 0x2004,
        QualcommWcdmaPd       = 0x2005,
        QualcommWcdmaVersion  = 0x2006,
        QualcommWcdmaAplFdm   = 0x2007,
        PritatroWcdma         = 0x2008,
        NokiaWcdma            = 0x2009,
        TvpWcdmaReport            = 0x200A,
        NokiaWcdmaCompact     = 0x200B,
        RodeSchwarzWcdmaScanner = 0x200C,
        TvpWcdmaPrintSrvReport        = 0x200D,
        QualcommWcdmaStatus   = 0x200E,
        WcdmaConvertedHiddenReport    = 0x200F,
        TvpWcdmaReqInternal       = 0x2010,
        TvpWcdmaRspInternal       = 0x2011,
        MtuWcdmaReport        = 0x2012,
        TvpWcdmaPrintAppSrvReport     = 0x2013,
        NokiaWcdmaCompactV2   = 0x2014,
        NokiaLegacyWcdmaNw    = NokiaWcdmaCompact,
        NokiaLegacyWcdmaNwV33 = NokiaWcdmaCompactV2,
        NokiaLegacyNwV33      = WcdmaConvertedHiddenReport,
        // The Nokia text's (007) names of the producers its legacy text decoder supports, covering those that 004's legacy
        // decoder registers. Guess: the GSM layer 1 and RACH names for the GSM producers, the RRC and trace names for the
        // WCDMA ones.
        NokiaLegacyRachUplink            = NokiaGsm,
        NokiaLegacyGenericLayer1Uplink   = NokiaGsmCompact,
        NokiaLegacyGenericLayer1Downlink = NokiaGsmCompactV2,
        NokiaLegacyGenericLayer1Message  = NokiaGsm,
        NokiaLegacyWcdmaRrcMessage       = NokiaWcdma,
        NokiaLegacyRrcMessage            = NokiaWcdmaCompact,
        NokiaLegacyTraceMessage          = NokiaWcdmaCompactV2,
        PritatroWcdmaNoSib    = 0x2015,
        QualcommWcdmaLrNoSib  = 0x2016,
        TvpWcdmaIdbgReport        = 0x2017,
        TvpWcdmaIdbgAccReport         = 0x2018,
        TvpWcdmaIdbgAppReport         = 0x2019,
        TvpWcdmaPrintAccSrvReport     = 0x201A,
        TvpWcdmaSeqErrorReport        = 0x201B,
        TvpWcdmaPrintAccCpuSrvReport  = 0x201C,
        TvpWcdmaPrintLteCpuSrvReport  = 0x201D,
        TvpWcdmaPrintDatCpuSrvReport  = 0x201E,
        TvpWcdmaIdbgAccCpuReport      = 0x201F,
        TvpWcdmaIdbgLteCpuReport      = 0x2020,
        TvpWcdmaIdbgDatCpuReport      = 0x2021,
        TvpWcdmaTvpATReport           = 0x2022, 
        // The BraneNia decoder's (020) names for the TVP producers it registers (by number) and tells apart: the internal
        // common control responses and requests, the print server and interactive debug reports, the sequence error
        // report, the measured (probe) reports and the IO protocol frames with a header (whose probe messages carry the
        // hardware time stamp). Guesses from the messages each name leads to; within a group the order is a guess.
        SeFlowSdu                            = TvpWcdmaRspInternal,
        InternalCommonControlReportRsp       = TvpGsmRspInternal,
        SeFlowSdue                           = TvpWcdmaReqInternal,
        InternalCommonControlReportReq       = TvpGsmReqInternal,
        SeFlowSduPrintServer                 = TvpWcdmaPrintSrvReport,
        SeFlowSduPrintServerRecord           = TvpWcdmaPrintAppSrvReport,
        SeFlowSduPrintServerOldRecord        = TvpWcdmaPrintAccSrvReport,
        SeFlowSduPrintServerOter             = TvpWcdmaPrintAccCpuSrvReport,
        SeFlowSduPrintServerDump             = TvpWcdmaPrintLteCpuSrvReport,
        SeFlowSduPrintServerPC               = TvpWcdmaPrintDatCpuSrvReport,
        SeFlowSduInteractiveDebug            = TvpWcdmaIdbgReport,
        SeFlowSduInteractiveDebugRecord      = TvpWcdmaIdbgAccReport,
        SeFlowSduInteractiveDebugOldRecord   = TvpWcdmaIdbgAppReport,
        SeFlowSduInteractiveDebugOter        = TvpWcdmaIdbgAccCpuReport,
        SeFlowSduInteractiveDebugDump        = TvpWcdmaIdbgLteCpuReport,
        SeFlowSduInteractiveDebugPC          = TvpWcdmaIdbgDatCpuReport,
        SeFlowSduInternalErrorReportMessage  = TvpWcdmaSeqErrorReport,
        SeFlowSduMeasured                    = TvpWcdmaReport,
        SeFlowSduMeasuredFdt                 = 0xffd,
        AMRMeasuredData                      = 0xFF05,
        SeFlowIoprotocolAMR                  = 0x8000,
        TcpRtsp                              = 0x8001,
        SeFlowIoprotocolMcs2edge             = 0xff3,
        UdpTvpMontyLog                       = 0xFF22,
        TvpCommandReportReqTagged            = 0xFF32,
        // The producer of the TVP log file frames, whose probe id follows a 12-byte header (020's probe manager); it
        // stands nowhere (free number).
        LogFile                              = 0xFFE9,
        // The producers of the EMP phones' channels for which the EMP transformation (260) is made: the RAT information
        // and the metadata channels. They stand nowhere (free numbers, guesses).
        EmpRatInfo                           = 0xFFEA,
        MetadataProducer                     = 0xFFEB,

        //Data 
        DataReport            = 0x3000,
        IPSniffer             = 0x3001,
        H245Report            = 0x3002,
        AtCommandResponse     = 0x3003,
        DataObjectReport      = 0x3004,
        DataNetworkSettings   = 0x3005,
        // The names 038's data decoders register these producers by, and the WLAN data object producer that 038's data
        // object decoder takes beside them (free number, a guess).
        H245                  = H245Report,
        DataObject            = DataObjectReport,
        Wlan                  = 0x3006,
        // The names 078's data text decoders take these producers by (the H.245 decoder's TcpMessage is 038's H245; the
        // measurement process and Filnet client producers stand nowhere: free numbers, guesses).
        DataTextDecoder       = DataReport,
        IPSnifferTextDecoder  = IPSniffer,
        IpSniffer             = IPSniffer,
        TcpMessage            = H245,
        MeasurementProcess    = 0x3007,
        DataClientFilnet      = 0x3008,

        //PESQ GSM
        PesqGsm               = 0x3100,

        //PESQ WCDMA
        PesqWcdma             = 0x3200,

        //NORRIRA WiFi
        NorriraWiFi              = 0x3300,

        //Pocket 
        PocketValueElements   = 0x3301,
        /// <summary>
        /// The Pocket values continue from the WiFi value 0x3300 instead of starting their own
        /// 0x3400 block.
        /// </summary>
        PocketEvents          = 0x3302,

        //TUP CDMA
        InternalCdma          = 0x4000,
        QualcommCdmaLogrecord = 0x4001,
        QualcommCdmaDiagRsp   = 0x4002,
        PctelCdma             = 0x4003,
        MtuCdma               = 0x4004,
        // 210's name for it: the CDMA MTU frames, whose Qualcomm log records carry the CDMA MTU log record header.
        CdmaMimoSerial        = MtuCdma,
        CdmaFollowUe          = 0x4005,
        // The MTU text decoder's CDMA channel reports, following CdmaFollowUe.
        MtuGenericPhysicalChannel = 0x4006,
        MtuGenericPhysicalChannelLegacy = 0x4007,
        MtuControlChannel = 0x4008,
        MtuNeighborIndex = 0x4009,
        MtuControlChannelWalsh = 0x400A,
        MtuNeighborIndexWalsh = 0x400B,
        MtuFinger = 0x400C,
        MtuNeighborList = 0x400D,
        MtuForwardFundamentalChannelWalsh = 0x400E,
        MtuForwardFundamentalChannel = 0x400F,
        MtuCurrentChannel = 0x4010,
        MtuChannelConfigurationCdma = 0x4011,
        MtuChannelConfigurationCdmaWalsh = 0x4012,
        MtuChannelConfigurationGalsaren = 0x4013,
        MtuChannelConfigurationGalsarenWalsh = 0x4014,
        MtuActiveSet = 0x4015,

        /// <summary>
        /// PsqmOld takes 0x5000 and the PSQM block starts at 0x5005, so 0x5001 to 0x5004 are not
        /// assigned.
        /// </summary>
        PsqmOld               = 0x5000,

        //PSOM PSQM
        Psqm                = 0x5005,
        PsqmAqmListen       = 0x5006,
        PsqmAqmTalk         = 0x5007,
        PsqmMODataLog       = 0x5008,
        PsqmHttpDataLog     = 0x5009,
        PsqmTestNodeLog     = 0x500a,
        PsqmSmsSendLog      = 0x500b,
        PsqmSmsReceiveLog   = 0x500c,
        PsqmPesq            = 0x500d,
        PsqmFrequentAqm     = 0x500e,
        PsqmGpslog          = 0x500f,
        // The frames the PESQ transformation generates from the AQM reports.
        PesqMessageGenerator = 0x5010,
        PesqAttachGenerator = 0x5011,

        // WiMAX
        InternalWimax = 0x6000,
        DrtWimaxScanReport = 0x6001,

        // LTE.
        InternalLte = 0x6100,
        DrtLteScanReport = 0x6101,

        //Common 61
        DrtScan               = 0x6002,
        /// <summary>
        /// DrtScan and DrtPosition are listed after LTE, but their values 0x6002 and 0x6003
        /// continue the WiMAX run. CaltavelScanReports (0x6230) is likewise listed before the TDSCDMA
        /// values 0x6200 to 0x6211 although it is above them. Only the number counts, not where a
        /// member is listed.
        /// </summary>
        DrtPosition           = 0x6003,

        //Caltavel       
        CaltavelScanReports     = 0x6230,
        // The name the Caltavel text decoder (212) registers the scan receiver's producer under (301 registers 0x6230).
        TestExecutive           = CaltavelScanReports,
        // The name the Caltavel scan channel (229) gives its producer (its frames are the scan reports 301 decodes), and
        // the producer of its position channel (a value of its own, a guess).
        Extract                 = CaltavelScanReports,
        // The names the Caltavel refinement (296) gives the scan receiver's producer in its composers' producer attributes.
        CaltavelNonLps          = CaltavelScanReports,
        EpsCellScanComposer     = CaltavelScanReports,
        CaltavelESGPSChannel    = 0x6231,

        //TDSCDMA LogBucket 1
        InternalTdscdma       = 0x6200,
        DatangGeneric         = 0x6201,
        DatangGeneratedL3     = 0x6202,
        // The names the Datang text decoder (344) registers its producers under: the reports (the generic packets) and
        // the control channel uplink (guess: the generated layer 3, as 181 reads it).
        DatangReport          = DatangGeneric,
        DatangControlChannelUplink = DatangGeneratedL3,

        //TDSCDMA LogBucket 2
        PelrebexGeneric       = 0x6210,
        PelrebexGeneratedL3   = 0x6211,
        // Other names the Pelrebex parts use: its phone's log (221, 198, 115), and the NAS messages that 221 generates
        // from it (a guess: the generated layer 3).
        Pelrebex = PelrebexGeneric,
        PelrebexNAS = PelrebexGeneratedL3,

        DsPicPcm              = 0x7000,

        //TUP WCDMA Generic Container
        TvpWcdmaReportOld     = 0x8000,

        //TUP GSM Generic Container
        TvpGsmReportOld       = 0x8001,

        OnDevice              = 0x8800,  // Used when getting classified on device by Moto/Zero/Dono etc.
        OnDeviceObject        = 0x8801,  // Used when getting data from the on device object...
        OnDeviceGeneral       = OnDevice,  // The on-device driver's (036) interrogator's name for it (guess).

        PctelScan             = 0x9000,
        PctelPosition         = 0x9001,
        PctelApiScan          = 0x9002,
        PctelApiPosition      = 0x9003,
        PctelPositionOld      = 0x9004,
        PctelAsn1DerScan      = 0x9005,
        // The PCTEL decoders' (137) names. PctelMessage: the scan frames with the new header (PctelBaseMessage reads
        // 0x9000 and 0x9001 as such); PctelMessageOld: a producer whose frames carry the old header (its default branch);
        // the API object frames: the API scan channel's (257) producer and the API position. Guesses; the five API
        // command producers stand nowhere (free numbers).
        PctelMessage          = PctelScan,
        PctelMessageOld       = PctelPositionOld,
        PctelObjectMessage    = PctelApiScan,
        PctelObjectResponseMessage = PctelApiPosition,
        PctelTopNPilotApiCommand = 0x9006,
        PctelRssiChannelApiCommand = 0x9007,
        PctelSpectrumAnalysisApiCommand = 0x9008,
        PctelEnhancedPowerScanApiCommand = 0x9009,
        PctelStopScanApiCommand = 0x900A,
        // The PCTEL text decoders' (114) names. Guesses: Pctel and PctelKeepAlive are the API object frames that 137's API
        // decoder reads (the API text decoder starts at their formatters); PCTELRsrpMessage is the scan frames (the PCTEL
        // text decoder starts at the PctelMessage formatter); its other six producers stand nowhere (free numbers).
        Pctel = PctelApiScan,
        PctelKeepAlive = PctelApiPosition,
        PCTELRsrpMessage = PctelScan,
        PCTEL81XXIndicationMessage = 0x900B,
        PCTELAttachAcceptMessage = 0x900C,
        PCTELIPV4TCPMessage = 0x900D,
        PCTELIPV4UDPMessage = 0x900E,
        PCTELIPV6TCPMessage = 0x900F,
        PCTELIPV6UDPMessage = 0x9010,
        // The PCTEL refinement's (088) name of the ASN.1 DER (ICD) scan producer its PctelAsn1Der composers read.
        PctelTCP = PctelAsn1DerScan,
        // The LANSARO scanner's producer that 088's LANSARO composers name (it stands nowhere; a number of 088's block).
        Lansaro = 71550,

        VentureScan           = 0x9100,
        VenturePosition       = 0x9101,

        iDEN                  = 0xA000,
        Dorleren                = 0xB000,
        DorlerenHandheldGPS     = Dorleren, // 111's name of the Dorleren receiver's producer (084's channel produces Dorleren)
        TravelPilot           = 0xB100,
        Filemark              = 0xC000,
        Pinpoint              = 0xC001,
        PerformanceCounter    = 0xC002,
        SystemEvent           = 0xC003,
        Intel                 = 0xD000,
        IntelTrace            = 0xD001,
        TupGenericIframeLog   = 0xFF01,
        TupGsmIframeLog       = 0XFF02,
        TupWcdmaIframeLog     = 0XFF03,
        TupGsmGenericLogRpt   = 0xFF04, 
        TvpGenericReport      = 0xFF05,
        /// <summary>
        /// These two are listed among the 0xFFxx values but lie below them, at 0xF011 and 0xF014.
        /// </summary>
        MtuFilemark           = 0xF011,
        MtuFilemarkUnicode    = 0xF014,

        TvpCommandReq         = 0xFF20,
        TvpCommandAck         = 0xFF21,
        MontyLog              = 0xFF22,
        TvpCommandAckError    = 0xFF23,
        TvpCommandTimeout     = 0xFF24,
        // LTE
        PcGeneratedMessageLayer3Eps = 0xFF25,
        // The name the EPS layer 3 decoder (306) registers it under.
        GeneratedLayer3EpsMessage = PcGeneratedMessageLayer3Eps,
        QuavilorDiagnostic     = 0xff26,
        RendalorScan           = 0xff27,
        RendalorPosition       = 0xff28,
        // The Rendalor refinement's (135) names for the two producers 144's decoder identifies (the scanner's and its
        // multicarrier scanner's measurements both come as RendalorScan; guess).
        RendalorPositionComposer = RendalorPosition,
        RendalorA2A2000WcdmaScannerId = RendalorScan,
        RendalorA2A2000WcdmaMulticarrierScannerId = RendalorScan,
        // The name the Quavilor decoder (123) registers its producer under.
        Quavilor               = QuavilorDiagnostic,
        // CDMA
        PcGeneratedMessageLayer3Cdma = 0xFF29,
        /// <summary>
        /// 0xFF30 follows 0xFF29 in the listing, so 0xFF2A to 0xFF2F are not assigned.
        /// </summary>
        LGAirInterface           = 0xFF30,     // LG Handsets Air Interface version 1 and 2.
        RohdeSchwarzScan         = 0xFF31,     //R&S Scan
        // The name the Rohde & Schwarz text decoder (179) registers the scan producer under (031 registers 0xFF31).
        RohdeSchwarzTextDecoder  = RohdeSchwarzScan,
        // The names the Rohde & Schwarz refinement's (097) composers give the scan producer.
        RohdeSchwarz = RohdeSchwarzScan,
        RohdeSchwarzEquipment = RohdeSchwarzScan,
        RohdeSchwarzScanning = RohdeSchwarzScan,
        RSScanningC2M = RohdeSchwarzScan,
        RohdeSchwarzWcdmaScannedPlmnComposer = RohdeSchwarzScan,
        TagAndValueGenericFrame  = 0xFF32,   //Tag And Value Generic Frame
        MelvovoAirInterface      = 0xFF33,     // Melvovo Air Interface 
        // The name the Melvovo message decoder (113) registers the phone's frames under.
        Melvovo                  = MelvovoAirInterface,
        // The name seven Melvovo composers (324) give the producer.
        SEQ_MELVOVO              = MelvovoAirInterface,
        AltairAirInterface       = 0xFF34,     // Altair Air Interface
        // The name the Altair message decoder (146) registers the phone's log frames under.
        AltairVsMsg              = AltairAirInterface,
        VIAAirInterface          = 0xFF35,     // VIA Air Interface
        // The names the VIA decoder (322) and LG decoder (148) register their producers under (guess: their air interfaces).
        Via                      = VIAAirInterface,
        // The name the VIA equipment driver (130) gives its channel's producer.
        VIA                      = VIAAirInterface,
        // The names under which the VIA refinement's (337) composers name the producer of the VIA messages they compose (the VIA
        // decoder, 322, registers its frames under VIAAirInterface only; guess).
        ViaCp                    = VIAAirInterface,
        ViaLine                  = VIAAirInterface,
        ViaLg                    = VIAAirInterface,
        QualcommRup              = VIAAirInterface,
        DISCRIMINATOR_LG         = LGAirInterface,
        // The LG driver's (254) names: its equipment and its data channel's producer (guess: the LG air interface).
        LG                       = LGAirInterface,
        LgDataChannel            = LGAirInterface,
        AudioQuality             = 0xFF36,     // Audio Quality
        AudioQualityLegacyDataObject = 0xFF37, // Audio Quality Legacy Data Object
        GarterioScan             = 0xFF38,     // Garterio Scan
        // The name the Garterio message decoder (234) registers the scanner's producer under.
        GarterioUe               = GarterioScan,
        // The name the Garterio text decoder (222) registers the scanner's producer under.
        Garterio95000            = GarterioScan,
        // The Garterio refinement's (250) names for the scanner's producer.
        Garterio                 = GarterioScan,
        EpsSpectrumScanGarterioComposer = GarterioScan,
        HiSiliconGenericFrame    = 0xFF39,     // HiSilicon Generic Frame
        /// <summary>
        /// JalmeVik continues directly from 0xFF39. The IMS entry then starts at 0xFF40.
        /// </summary>
        JalmeVik           = 0xFF3A,
        JalmeVikData       = 0xFF3B,     // Data Object Container for the TBR
        // The JalmeVik refinement's (246) names for its composers' producers: 186 identifies the radio reports
        // under JalmeVik and the data totals/throughputs under JalmeVikData (guesses by the messages each receives).
        DATA_PRODUCER            = JalmeVik,
        NorriraBasicSalesPackage = JalmeVik,
        NorriraRadioKernel       = JalmeVik,
        THROUGHPUT_PRODUCER      = JalmeVikData,
        // IMS
        QualcommIms              = 0xFF40,     // IMS Qualcomm
        // IP only (transport and network) (Common)
        PcGeneratedMessageIp    = 0xFF41,

        // OBSERVED SERVICES
        Service               = 0xFFD0,
        // The server connector's channel and the services' radio information (unused values next to Service).
        ServerConnector       = 0xFFD1,
        Radio                 = 0xFFD2,
        // Refinement's own producers: the ports that its providers add for data reduction output and for
        // information elements, and the producer of the composers' timeout input (unused values after Radio).
        DataReduction         = 0xFFD3,
        InformationElement    = 0xFFD4,
        DomainProducer        = 0xFFD5,
        // The producer of a channel that only tells a provider's extended capabilities (the route navigator leaves
        // it out of the capabilities it shows; an unused value).
        ExtendedCapability    = 0xFFD6,
        // The producer of a service provider's channel of service information (the services it ran), which a
        // real-time route (054) writes to the provider's service part (an unused value).
        ServicesMetadata      = 0xFFD7,
        // The producers of the frames that the PESQ merger (032) makes from a PESQ result database: the mobile
        // terminal's quality measurement results, the mobile's KPI calculation reports, the MT call setup reports,
        // and the producers of the CPICH Ec/No and system log channels it writes them to (unused values).
        Mt                    = 0xFFD8,
        NorriraMobile2600KpiCalculation = 0xFFD9,
        Norrira7652           = 0xFFDA,
        CCSMessage            = 0xFFDB,
        SystemLog             = 0xFFDC,
        // The default producer of the data reduction's generated frames, which a transformation filter must replace
        // by its own before it generates untyped data (an unused value).
        Cfm                   = 0xFFE0,
        // The producer of the machine's own devices' frames (the location device) and of the activation composers'
        // input (an unused value).
        Device                = 0xFFE1,

        // HERC
        RefinementGlobal      = 0xFFF0,
        /// <summary>
        /// The Refinement producers and Scripting take 0xFFF0 to 0xFFF4 as one run.
        /// </summary>
        RefinementAirInterface= 0xFFF1,
        RefinementData        = 0xFFF2,
        RefinementPositioning = 0xFFF3,
        Scripting             = 0xFFF4,

        // Unit test related.
        PerformanceTest       = 0xFFFE,
        /// <summary>
        /// 0xFFFF (65535) is the largest value here, so nothing can be added above it without
        /// leaving the range every other member keeps.
        /// </summary>
        UnitTest              = 0xFFFF,

        // Other names the code uses for the values above.
        Unknown = None,
        Empty = None,
        Unassigned = None,
        Undefined = None,
        PinpointAndroid = Pinpoint,
        // 018's composers' name for the Pinpoint producer.
        DiscoveryPinpoint = Pinpoint,
        // The TravelPilot refinement's (124) name for the producer of the TravelPilot telegrams it composes.
        NonStandard = TravelPilot,
        // The NMEA equipment's name for the producer of the NMEA sentences its channels read.
        Jalnovex = NMEA,
        // 363's NMEA position composers' name for the producer of the NMEA sentences (guess: matched by use).
        GlobalCatalog = NMEA,
        TravelPilotTelegram = TravelPilot,
        // The TravelPilot text decoder's name for the producer of the TravelPilot telegrams.
        NORRIRAMobileKit = TravelPilot,
        // The MTU message decoder's names. MtuBaseMessage sends 1286 to the GSM v2 reports, 1287 and the PSQM logs to
        // the internal reports and the WCDMA producer to the WCDMA reports; MtuInternalMessage picks its reports by
        // the PSQM log producers 0x5008 + n (MO data, HTTP data, test node, SMS send, SMS receive, GPS).
        Producer1286 = MtuGsmReport,
        Producer1287 = MtuHeader,
        MtuGsmV2MessageNInt = MtuGsmReport,
        MtuInternalMessage = MtuHeader,
        WcdmaProducer = MtuWcdmaReport,
        MtuWcdmaMessageNInt = MtuWcdmaReport,
        SecondarySonyEricsson = PsqmMODataLog,
        SecondarySonyEricsson1 = PsqmHttpDataLog,
        SecondarySonyEricsson2 = PsqmTestNodeLog,
        SecondarySonyEricsson3 = PsqmSmsSendLog,
        SecondarySonyEricsson4 = PsqmSmsReceiveLog,
        SecondarySonyEricsson7 = PsqmGpslog,
        // 085's MTU composers' names for the producers they read (guess: matched by use): the GPS reports come from
        // the PSQM GPS log producer, the log file header that opens an AQM session from the MTU header producer (1287).
        MtuGps = PsqmGpslog,
        MtuUnit = MtuHeader,
        // The PESQ message decoder's names for the eight producers that PesqBaseMessage picks its reports by.
        PesqCommonCmdMessages = PesqGsm,
        PesqPesqModeConfig = PesqWcdma,
        PesqBaseMessage = PsqmOld,
        PesqPsqmReport = Psqm,
        PesqAqmListenReport = PsqmAqmListen,
        PesqIndexResponse = PsqmAqmTalk,
        PesqPesqLogsInfo = PsqmPesq,
        PesqAqmPredictReport = PsqmFrequentAqm,
        // The PESQ refinement's (187) names for the two PESQ equipment producers its composers serve, in pairs (which name of a
        // pair is GSM and which WCDMA is a guess but where the names say it).
        GsmPesq = PesqGsm,
        WcdmaPesq = PesqWcdma,
        Bcch = PesqGsm,
        Earfcn = PesqWcdma,
        Drive = PesqGsm,
        Phone = PesqWcdma,
        PESQ = PesqGsm,
        PESQDL = PesqWcdma,
        Pesq = PesqGsm,
        Aqm = PesqWcdma,
        ProdRTDownlink = PesqGsm,
        ProdRTUplink = PesqWcdma,
        // The PESQ transformation's names for the AQM report producers.
        PesqAqmReport = PsqmPesq,
        AqmTalkReport = PsqmAqmTalk,
        FreqAqmReport = PsqmFrequentAqm,

        // Producers that the layer 3 decoders (354) test for: BICC and LAPD headers. Free numbers.
        GSMBicc = 65525,
        GSMBiccBcot = 65526,
        GSMLAPD = 65527,

        // The producer of Ericsson MTR records (the MTR decoders 218 and 070 name it MTRPRODUCER and MTR). A free number.
        MTRPRODUCER = 65528,
        MTR = MTRPRODUCER,

        // The producer the LPP decoder (262) registers for its PC generated layer 3 frames. A free number.
        Layer3Downlink = 65529,
        // The name the LPP text decoder (256) registers it under.
        Layer3EpsLppMessage = Layer3Downlink,

        // The producer of the system information block messages that the EPS layer 3 decoder (306) makes. A free number.
        L3EpsDecoder = 65530,

        // Producers the quality measurement equipment (190) names. Free numbers; its frames are
        // AudioQuality's (the producer 119's decoder identifies).
        QualityMeasurementMixedMode = 65520,
        EtsiQualityMeasurement = 65521,
        AudioSource = 65522,
        QualityMeasurement = AudioQuality,
        // The producers the VoIP data services (176) address their quality measurement work orders to (guesses: the audio
        // quality producer).
        VoipQualityProviderInstance = AudioQuality,
        MeltaFen = AudioQuality,
        // The quality measurement refinement's (277) names for the producer of the messages its composers read (119's).
        NORRIRA_Refinement = AudioQuality,
        RefinementToUtility = AudioQuality,
        AqmDecoder = AudioQuality,

        // Producers the TUP decoders (241) switch on: the user streams whose layer 3 messages TupBaseMessage relays
        // and the older ones it maps onto them. Free numbers.
        AguUserStream = 0xFE00,
        BguUserStream = 0xFE01,
        CbchUserStream = 0xFE02,
        DlWakeupSubscriber = 0xFE03,
        HandoverUserStream = 0xFE04,
        Nsa5GEtws = 0xFE05,
        PtcchUserStream = 0xFE06,
        RedcapMib = 0xFE07,
        VadcNrPss = 0xFE08,
        EteLte = 0xFE09,
        DlHs = 0xFE0A,
        NW2TERMINAL = 0xFE0B,
        // Producers TupMessage tests and translates, and those its reports (application log, SMF/SHO scans) hang on. Free numbers.
        Front = 0xFE0C,
        Rear = 0xFE0D,
        XCAL_CURRENT = 0xFE0E,
        XCAL_PCAP = 0xFE0F,
        TupGeneric = 0xFE10,
        SequentialCompressed = 0xFE11,
        TupBearerEvents = 0xFE12,
        BearerEvents = 0xFE13,
        PacketSessionIP = 0xFE14,
        PacketSessionIpCompressed = 0xFE15,
        PacketSession = 0xFE16,
        Configuration = 0xFE17,
        TupConfiguration = 0xFE18,
        TmpUdpTransmit = 0xFE19,
        UdpTransmit = 0xFE1A,
        ApplicationLog = 0xFE1B,
        SmfProgram = 0xFE1C,
        ShoProgram = 0xFE1D,
        // The producers of the internal messages (131) per technology, each with its follow-UE (FEXT) variant, and the
        // releases whose internal messages 131 reads. Free numbers.
        Common = 0xFE1E,
        CommonRev2 = 0xFE1F,
        Gsm = 0xFE20,
        GSM = Gsm,
        GSM_FEXT = 0xFE21,
        Wcdma = 0xFE22,
        WCDMA = Wcdma,
        Cdma = 0xFE23,
        CDMA1x = Cdma,
        CDMA1x_FEXT = 0xFE24,
        Mtu = 0xFE25,
        MTU = Mtu,
        MTU_FEXT = 0xFE26,
        Wimax = 0xFE27,
        WiMAX = Wimax,
        December2012SP4Version681 = 0xFE28,
        September2013SP3Version719 = 0xFE29,
        March2014Version729 = 0xFE2A,
        March2014Version730 = 0xFE2B,

        // The shared transformations' (348) names for the producers of the frames they generate: each is the producer
        // whose decoder reads those frames (354 UMTS, 306 EPS, 101 CDMA, 262 LPP), as 348's EPS NAS from RRC filter
        // gives PcGeneratedMessageLayer3Eps by number.
        Transformation_UmtsHandoverCommandFromEpsMobilityCommand = PcGeneratedMessageLayer3Umts,
        Transformation_UlApplicationToLteNasAttachRequest = PcGeneratedMessageLayer3Eps,
        Transformation_UlApplicationToLteNasFromNasGeneration = PcGeneratedMessageLayer3Eps,
        CdmaDecoder2 = PcGeneratedMessageLayer3Cdma,
        TransformationLpp = Layer3Downlink,
        // The producers the vendors' transformation providers are for (their phones' frames). Altair's duplicates
        // filter hands its frames back to the Altair decoder. Guesses: Pelrebex's (140) provider is for the Pelrebex
        // log, and Pritatro's (166) three are the three producers Pritatro's decoder (051) registers.
        TransformationAltairProvider = AltairAirInterface,
        TransformationProvider = PelrebexGeneric,
        Pritatro = PritatroWcdmaNoSib,
        PritatroUwldrxCqtComplete = PritatroWcdma,
        PritatroUwldrxFtd = PritatroGsm,
        // The producers Pritatro's text decoder (072) claims beside PritatroGsm: the producers 051's decoder registers.
        // Guesses: UMTS is the WCDMA producer, Generic the third one (0x2015).
        PritatroUmts = PritatroWcdma,
        Generic = PritatroWcdmaNoSib,

        // The producers that 227's TUP text decoder names among those it formats (monitor, logger, GPS and test
        // producers); they stand nowhere else. Free numbers.
        DMA_MONITOR_LTE = 0xFE2C,
        DMA_MONITOR_WCDMA = 0xFE2D,
        DMA_MONITOR_GSM = 0xFE2E,
        DMA_MONITOR_DO = 0xFE2F,
        DMA_MONITOR_CDMA_ONE_X = 0xFE30,
        DMDA_MONITOR_LTE = 0xFE31,
        DMDA_MONITOR_WCDMA = 0xFE32,
        DMDA_MONITOR_GSM = 0xFE33,
        DMDA_MONITOR_DO = 0xFE34,
        DMDA_MONITOR_CDMA_ONE_X = 0xFE35,
        P81_MONITOR = 0xFE36,
        CMIP_MONITOR_ANALOG = 0xFE37,
        L3_MONITOR_LTE = 0xFE38,
        L3_LOGGER_LTE = 0xFE39,
        L3_MONITOR_WCDMA = 0xFE3A,
        L3_LOGGER_WCDMA = 0xFE3B,
        L3_MONITOR_CDMA_ONE_X = 0xFE3C,
        L3_LOGGER_CDMA_ONE_X = 0xFE3D,
        L3_MONITOR_GSM = 0xFE3E,
        L3_MONITOR_DO = 0xFE3F,
        L3_LOGGER_DO = 0xFE40,
        LDA_MONITOR_LTE = 0xFE41,
        LDA_RF_MONITOR_LTE = 0xFE42,
        LDA_L1_MONITOR_LTE = 0xFE43,
        LDA_L2_MONITOR_LTE = 0xFE44,
        LDA_L3_MONITOR_LTE = 0xFE45,
        LDA_RF_LOGGER_LTE = 0xFE46,
        LDA_MONITOR_WCDMA = 0xFE47,
        LDA_RF_MONITOR_WCDMA = 0xFE48,
        LDA_L1_MONITOR_WCDMA = 0xFE49,
        LDA_L2_MONITOR_WCDMA = 0xFE4A,
        LDA_L3_LOGGER_WCDMA = 0xFE4B,
        LDA_RF_LOGGER_WCDMA = 0xFE4C,
        LDA_MONITOR_GSM = 0xFE4D,
        LDA_RF_MONITOR_GSM = 0xFE4E,
        LDA_L1_MONITOR_GSM = 0xFE4F,
        LDA_L2_MONITOR_GSM = 0xFE50,
        LDA_L3_LOGGER_GSM = 0xFE51,
        LDA_RF_LOGGER_GSM = 0xFE52,
        LDA_MONITOR_DO = 0xFE53,
        LDA_RF_MONITOR_DO = 0xFE54,
        LDA_L1_MONITOR_DO = 0xFE55,
        LDA_L2_MONITOR_DO = 0xFE56,
        LDA_L3_LOGGER_DO = 0xFE57,
        LDA_RF_LOGGER_DO = 0xFE58,
        LDA_MONITOR_CDMA_ONE_X = 0xFE59,
        LDA_RF_MONITOR_CDMA_ONE_X = 0xFE5A,
        LDA_L1_MONITOR_CDMA_ONE_X = 0xFE5B,
        LDA_L2_MONITOR_CDMA_ONE_X = 0xFE5C,
        LDA_L3_LOGGER_CDMA_ONE_X = 0xFE5D,
        LDA_RF_LOGGER_CDMA_ONE_X = 0xFE5E,
        GLA_MONITOR = 0xFE5F,
        GLA_RF_MONITOR = 0xFE60,
        GLA_L1_MONITOR = 0xFE61,
        GLA_L2_MONITOR = 0xFE62,
        GLA_L3_LOGGER = 0xFE63,
        GLA_RF_LOGGER = 0xFE64,
        ITS_MONITOR_LTE = 0xFE65,
        ITS_MONITOR_WCDMA = 0xFE66,
        ITS_MONITOR_GSM = 0xFE67,
        ITS_MONITOR_DO = 0xFE68,
        ITS_MONITOR_CDMA_ONE_X = 0xFE69,
        GPS_LOCATION_INFORMATION = 0xFE6A,
        GPS_RMC_MONITOR = 0xFE6B,
        GPS_GGA_MONITOR = 0xFE6C,
        GPS_GLL_MONITOR = 0xFE6D,
        GPS_GSA_MONITOR = 0xFE6E,
        GPS_VTG_MONITOR = 0xFE6F,
        GPS_ZDA_MONITOR = 0xFE70,
        TEST_LTE = 0xFE71,
        TEST_OTRUNK_WIN_X = 0xFE72,
        TEST_OTRUNK_TX_STAT = 0xFE73,
        TEST_OTRUNK_RX_STAT = 0xFE74,
        TEST_OTRUNK_CMD = 0xFE75,
        TEST_OTRUNK_CONFIG = 0xFE76,
        TEST_OTRUNK_AUD_MET = 0xFE77,
        TEST_OTRUNK_AUD_RX_STAT = 0xFE78,
        TEST_OTRUNK_AUD_TX_STAT = 0xFE79,
        TEST_SPEECH_EVAL = 0xFE7A,
        TEST_GSM = 0xFE7B,
        TEST_CDMA2000_1X = 0xFE7C,
        TEST_DATA_1X = 0xFE7D,
        TEST_EVDO_PAGINGLATENCY = 0xFE7E,
        TEST_CDMA_1X_HSD_DATA = 0xFE7F,
        TEST_CDMA_1X_FIXED_RATE_BH = 0xFE80,
        TEST_FIXED_RATE_BH_CONFIG_INFO = 0xFE81,
        TEST_FIXED_RATE_BH_TX = 0xFE82,
        TEST_FIXED_RATE_BH_RX = 0xFE83,
        TEST_CDMA_1X_FIXED_RATE_NOT_OK = 0xFE84,
        TEST_DVS_CALL_INFO = 0xFE85,
        TEST_DVS_CALL_STAT = 0xFE86,
        TEST_DVS_NOT_OK = 0xFE87,
        TEST_EVDO_CALL_STAT = 0xFE88,
        TEST_EVDO_SIGNALS = 0xFE89,
        TEST_EVDO_SECTOR_INFO = 0xFE8A,
        HAND_SWITCH_INFO = 0xFE8B,
        TEST_ATTACH = 0xFE8C,
        TEST_EVDO_T2P_ACTIVESETUP = 0xFE8D,
        TEST_SHOCK_INFO = 0xFE8E,
        TEST_CDMA_RATE_INFO = 0xFE8F,
        TEST_EVDO_RATE_INFO = 0xFE90,
        TEST_INSTANTANEOUS_RATE_INFO = 0xFE91,
        TEST_MOBILITY_METRIC_INFO = 0xFE92,
        TEST_WCDMA_1XMINI_START = 0xFE93,
        TEST_WCDMA_1X_START = 0xFE94,
        TEST_WCDMA_MINI_START = 0xFE95,
        TEST_WCDMA_SYSINFO_MAIN = 0xFE96,
        TEST_WCDMA_SYSINFO_CONT = 0xFE97,
        TEST_WCDMA_SIGNAL_INFO = 0xFE98,
        TEST_WCDMA_SET_INFO = 0xFE99,
        TEST_1XMINI_EVDOACRATE_UPDT = 0xFE9A,
        TEST_1XMINI_EVDOACDATA_STAT = 0xFE9B,
        TEST_1XMINI_EVDOACINIT_STAT = 0xFE9C,
        TEST_1XMINI_EVDOACCALL_STAT = 0xFE9D,
        L1_LOGGER_LTE_2_0 = 0xFE9E,
        L2_LOGGER_LTE_2_0 = 0xFE9F,
        L3_LOGGER_LTE_2_0 = 0xFEA0,
        L2_LOGGER_LTE = 0xFEA1,
        L2_LOGGER_WCDMA = 0xFEA2,
        MSG_INFO_CELL_PARAMS = 0xFEA3,
        L3_MONITOR_WCDMA_PN_SCANNER = 0xFEA4,
        L3_LOGGER_WCDMA_PN_SCANNER = 0xFEA5,
        L1_LOGGER_LTE = 0xFEA6,
        L1_LOGGER_WCDMA = 0xFEA7,
        L2_MONITOR_WCDMA = 0xFEA8,
        L2_MONITOR_LTE = 0xFEA9,
        // The internal text decoder's (170) names for the producers of the internal messages (131) it formats.
        // Guesses: InternalProducer is the common internal messages' producer, LogfileProducer the MTU log's, LTE and
        // TD-SCDMA the internal producers of those technologies; the TD-SCDMA scanner's stands nowhere (free number).
        WCDMAProducer = WCDMA,
        CDMAProducer = CDMA1x,
        GSMSource = GSM,
        InternalProducer = Common,
        LogfileProducer = MTU,
        LTEProducer = InternalLte,
        TDSCDMAProducer = InternalTdscdma,
        TDSCDMAScannerProducer = 0xFEC0,
        // The producers the Qualcomm data reduction (003) and transformation (151) providers are for. Guesses: Qualcomm is
        // a Qualcomm phone's frames, the Qualcomm generic frame that 210's decoder registers; the configurable reduction's
        // producer and the transformation's Qualcomm sources (diag port, files, QCAT, network) are that producer too.
        // Transformation_Qualcomm, the producer of the IP sniffer frames 151 generates, is the IP sniffer's.
        Qualcomm = QualcommGenericFrame,
        DataReductionQualcomm = Qualcomm,
        qc_Diag = Qualcomm,
        qc_CommFileReport = Qualcomm,
        qc_RawFile = Qualcomm,
        qc_QuavilorRawFile = Qualcomm,
        qc_XmlFile = Qualcomm,
        qc_QCAT = Qualcomm,
        qc_Network = Qualcomm,
        qc_NetworkSCell = Qualcomm,
        qc_INetwork = Qualcomm,
        Transformation_Qualcomm = IPSniffer,

        /// <summary>
        /// The catch-all that stands for every producer; it lies outside the range of the real producers.
        /// </summary>
        // The producers the refinement utilities (107) name. ODM, UMTSODM and DeviceError: the on device producer (the
        // session collections' sessionless on device log files; the on device data messages); UNKNOWN: none. Evdo, Hspa
        // and Onlnnn_FieldRefinement (the producer of the field refinement data objects): free numbers (guesses).
        ODM = OnDevice,
        UMTSODM = OnDevice,
        DeviceError = OnDevice,
        // 209's generic on-device text decoder names the on device producer so (as 106's identification decoder registers it).
        OnDeviceGenericOnDeviceMessage = OnDevice,
        UNKNOWN = None,
        Evdo = 0xFFE6,
        Hspa = 0xFFE7,
        Onlnnn_FieldRefinement = 0xFFE8,

        // The producers the data reduction (157 Altair, 196 Data, 314 HiSilicon) and transformation (168 PCTEL, 268 VIA,
        // 272 Data, 278 Melvovo, 289 Quavilor) providers are for: the producers whose frames their filters read. Guesses:
        // the PCTEL scanner models' producers are the scan (0x9000), the API scan (Ccp, 0x9002) and the ASN.1 DER (ICD)
        // scan producers that 137's decoders read; DataN2 and the three IP decoder producers of 272 are the IP sniffer's
        // (345's frames); the service replayer stands nowhere (a free number).
        Altair = AltairAirInterface,
        HiSilicon = HiSiliconGenericFrame,
        ViaTransformation = VIAAirInterface,
        MelvovoEps = MelvovoAirInterface,
        QuavilorTransformationProvider = QuavilorDiagnostic,
        PctelDvl200cHi = PctelScan,
        PctelDvl200cLo = PctelScan,
        PctelDvl210c = PctelScan,
        PctelDvl200cHiCcp = PctelApiScan,
        PctelDvl200cLoCcp = PctelApiScan,
        PctelIcdProducerForDvl200cHi = PctelAsn1DerScan,
        PctelIcdProducerForLte = PctelAsn1DerScan,
        DataN2 = IPSniffer,
        VoipIpDecoderProvider = IPSniffer,
        TCPProviderDecoderIdentity = IPSniffer,
        UDPProviderDecoderIdentity = IPSniffer,
        // The other names 272's filters give the IP sniffer producer: the WTP/VoIP decoder provider of its rebuilt
        // frames, the sniffer and tcpdump sources, the reconstructed (ESP-decrypted) SIP frames. Its IPv6 sniffer format
        // stands nowhere else (a free number). Guesses.
        IpSnifferVoipDecoderWtpProvider = IPSniffer,
        Sniffer = IPSniffer,
        Tcpdump = IPSniffer,
        DecoderSipReconstructed = IPSniffer,
        // The producer the network card equipment (006) gives its IP sniff channel (a guess: the IP sniffer).
        Calvalin = IPSniffer,
        IPSnifferV6 = 0x3009,
        ServiceReplayer = 0xFFE2,

        All = -1,
        // The producers 180's filemark composers name: Default is the producer of no particular equipment (as 055's
        // DefaultComposer's 0); Sweep and PritatroStaticInfo take free numbers (guesses).
        Default = None,
        Sweep = 0xFFE3,
        PritatroStaticInfo = 0xFFE4,
        // The producers that 311 RefinementShared's composers name in their ComposerProducerIdentity and that stood
        // nowhere: each takes a free number from 0xE000 on, in name order (guesses).
        ANR = 0xE000,
        AgnosticInformationProducerId = 0xE001,
        Android = 0xE002,
        AnduT660B = 0xE003,
        ApplicationEvent = 0xE004,
        Argus = 0xE005,
        Ascii = 0xE006,
        BoardManager = 0xE007,
        CallControl = 0xE008,
        CallControlExtended = 0xE009,
        CallFailure = 0xE00A,
        CcCauseComposer = 0xE00B,
        CdmaCandidateSetEcComposer = 0xE00C,
        CdmaEvdoPilotScanBandClass = 0xE00D,
        CdmaRfMode = 0xE00E,
        CellReselectionToEutran = 0xE00F,
        CommonInformationElement = 0xE010,
        Composer = 0xE011,
        Composers = 0xE012,
        CompoundProducer = 0xE013,
        Cpi = 0xE014,
        DER_ProducerId = 0xE015,
        DataModeComposer = 0xE016,
        DataRefinement = 0xE017,
        Debug = 0xE018,
        Decoder = 0xE019,
        DecoderFramework = 0xE01A,
        Derived = 0xE01B,
        DeviceController = 0xE01C,
        DtRefinement = 0xE01D,
        EbmHandover = 0xE01E,
        Eps = 0xE01F,
        EpsCsFallbackAttemptComposerProducer = 0xE020,
        EpsInformationElement = 0xE021,
        EpsPdnConnectionAccessPointNameComposer = 0xE022,
        EpsPdnConnectionAggregateMaximumBitrateDownlinkComposerProducer = 0xE023,
        EpsScanning = 0xE024,
        EpsSpectrumCreator = 0xE025,
        EutraL3Inter = 0xE026,
        EvdoComposer = 0xE027,
        Event = 0xE028,
        EventAssembly = 0xE029,
        EventPS = 0xE02A,
        EventPS2 = 0xE02B,
        Exec = 0xE02C,
        Fallback = 0xE02D,
        FixedValue = 0xE02E,
        Global = 0xE02F,
        GsmDtxRateDownlink = 0xE030,
        GsmHopping = 0xE031,
        GsmUmtsLteReconstructor = 0xE032,
        HspaUplinkEdchTtiComposer2000 = 0xE033,
        Hsw = 0xE034,
        IDescriptorApi = 0xE035,
        InformationElementComposer = 0xE036,
        InformationElementComposer1 = 0xE037,
        InputDriven = 0xE038,
        InterFrequencyMeasurementEventComposer = 0xE039,
        Internal = 0xE03A,
        InternalComposer = 0xE03B,
        InternalDecoder = 0xE03C,
        InternalDummyId = 0xE03D,
        InternalEvent = 0xE03E,
        IntraFrequencyMeasurement = 0xE03F,
        InvestigationClientIOS = 0xE040,
        InvestigationClientIOS2 = 0xE041,
        L1Decoder = 0xE042,
        L3Decoder = 0xE043,
        L3Signaling = 0xE044,
        L3SignalingDetails = 0xE045,
        L3State = 0xE046,
        Layer3SignalingDecoder = 0xE047,
        // 311's composers of elements made from other elements (Shared's and LiveEsmr's scanned LTE cells and EARFCNs
        // take an LTE cell scan) are those of the information element producer, which 055's provider joins to its
        // channels' producers: they compose in every provider's group.
        LiveEsmr = InformationElement,
        LteAssembly = 0xE049,
        LteDecoder = 0xE04A,
        LteGeneric = 0xE04B,
        Main = 0xE04C,
        Master = 0xE04D,
        Measurement = 0xE04E,
        Merge = 0xE04F,
        Minimizer = 0xE050,
        MissingNeighborIndication = 0xE051,
        Mobile = 0xE052,
        MsgProducer = 0xE053,
        NORRIRA = 0xE054,
        NORRIRAInvestigation = 0xE055,
        NORRIRAInvestigation17_6andLater = 0xE056,
        NORRIRAInvestigation18_1 = 0xE057,
        NORRIRAInvestigation19_1 = 0xE058,
        NORRIRAInvestigation19_3 = 0xE059,
        NORRIRAInvestigation19_4 = 0xE05A,
        NORRIRAInvestigation20_1 = 0xE05B,
        NORRIRAInvestigation21_0 = 0xE05C,
        NORRIRALightAndroid17 = 0xE05D,
        NORRIRALightIOS17 = 0xE05E,
        NORRIRAProtocolStack = 0xE05F,
        NORRIRA_Composer = 0xE060,
        NORRIRA_REFINEMENT_SHARED_LIBRARY = 0xE061,
        Norrira = 0xE062,
        NorriraActionComposersAssemblyInformationElementComposers = 0xE063,
        NorriraCapture = 0xE064,
        NorriraDecoder = 0xE065,
        NorriraDevice = 0xE066,
        NorriraInstance = 0xE067,
        NorriraInvestigation17ExecutionModuleForNorriraMobile = 0xE068,
        NrComposer = 0xE069,
        OfflineProcessing = 0xE06A,
        OoEqIe = 0xE06B,
        PackageSwitchedStatisticsProducer = 0xE06C,
        Producer65521 = 65521,
        ProducerSpecificRange0Start = 0xE06E,
        ProductSpecific2 = 0xE06F,
        ProtocolDecoder = 0xE070,
        REL = 0xE071,
        RTEMSDataFile = 0xE072,
        Refinement = 0xE073,
        RefinementChannel = 0xE074,
        RefinementCommon = 0xE075,
        RefinementInformationSet = 0xE076,
        RefinementL3EpsNetwork = 0xE077,
        RefinementL3EpsUe = 0xE078,
        RefinementOutOfContext = 0xE079,
        RefinementOutput = 0xE07A,
        RefinementPostProcessing = 0xE07B,
        RefinementPostProcessingReconstructedCpich = 0xE07C,
        RefinementShared = 0xE07D,
        RefinementSharedInternal = 0xE07E,
        Refinement_Composer = 0xE07F,
        Refiner = 0xE080,
        RefinerLibrarySharedInternal = 0xE081,
        Reiwa = 0xE082,
        Reserved = 0xE083,
        RlcThroughputDownlinkPercent = 0xE084,
        Rrc = 0xE085,
        Sample = 0xE086,
        ScBasedSum = 0xE087,
        ScandiumApplicationTool = 0xE088,
        Shared = InformationElement,
        SharedProducer = 0xE08A,
        SharedRefinement = 0xE08B,
        SharedSim = 0xE08C,
        SharedUtility = 0xE08D,
        SignalingDecoder = 0xE08E,
        Stock = 0xE08F,
        System = 0xE090,
        SystemDetermined = 0xE091,
        TOP_LEVEL = 0xE092,
        TdscdmaImsi = 0xE093,
        TdscdmaVersion4Dot2 = 0xE094,
        TechnologyConverter = 0xE095,
        TestNetworkRefinementProducer = 0xE096,
        TimeSeriesComposer = 0xE097,
        TrafficAnalysis = 0xE098,
        Unlicensed = 0xE099,
        Usr7Layer3Messages = 0xE09A,
        ValueOverrideEventAndCustomComposerCreations = 0xE09B,
        WCDMA_ANALYSIS = 0xE09C,
        W_Composer = 0xE09D,
        WcdmaActiveSetCpichRscpComposer = 0xE09E,
        WcdmaPositionProducer = 0xE09F,
        WcdmaRadioBearerDpchUplinkScramblingCode = 0xE0A0,
        WcdmaScanning = 0xE0A1,
        WcdmaServingActiveCpichEcNo = 0xE0A2,
        WcdmaServingActiveCpichRscp = 0xE0A3,
        WcdmaSpreadingFactorDownlink = 0xE0A4,
        WcdmaTransportChannelBlockErrorRateTarget = 0xE0A5,
        WiFiKpiStatisticsProducer = 0xE0A6,
        XShared = 0xE0A7,

        // The producers the phone drivers (Altair 173, Melvovo 178, Nokia 220, Datang 347) name (they stood nowhere):
        // another name where one stands above, else a value of its own after the block above (guesses).
        Altair_LTE = AltairAirInterface,
        Wimpa = MelvovoAirInterface,
        Datang = DatangGeneric,
        NotDefined = None,
        NokiaVersion3 = NokiaGenericV3,
        NokiaVersion31 = NokiaGenericV31,
        NokiaVersion32 = NokiaGenericV32,
        NokiaVersion34 = NokiaGenericV34,
        WellKnown = 0xE0A8,
        MelvovoATChannel = 0xE0A9,
        Nokia = 0xE0AA,
        Nokia6720 = 0xE0AB,
        NokiaC7 = 0xE0AC,
        NokiaN95 = 0xE0AD,
        NokiaN96 = 0xE0AE,
        NokiaN9x = 0xE0AF,
        NokiaData = 0xE0B0,
        NokiaScanner = 0xE0B1,
        // Names that 311 RefinementShared uses (311lead_members.py; numbers and aliases are guesses).
        BaseProducerId = 0xE0B2,
        ProprietaryWCDMA = 0xE0B3,
        RefinementComposer = Refinement_Composer,
        EnterOrExitWhiteListComposer = 0xE0B4,
        NorriraCalculation = 0xE0B5,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Radiocon = 65536,
        // The EMP/MIVOTO phone driver's (048) names: its print server and interactive debug channels (the TVP reports of
        // those channels), and producers of its own for its TVP, data and IP channels (new numbers; guesses).
        PrintServer = TvpWcdmaPrintSrvReport,
        AppPrintServer = TvpWcdmaPrintAppSrvReport,
        AccPrintServer = TvpWcdmaPrintAccSrvReport,
        AccCpuPrintServer = TvpWcdmaPrintAccCpuSrvReport,
        LteCpuPrintServer = TvpWcdmaPrintLteCpuSrvReport,
        DatCpuPrintServer = TvpWcdmaPrintDatCpuSrvReport,
        AppInteractiveDebug = TvpWcdmaIdbgAppReport,
        LteCpuInteractiveDebug = TvpWcdmaIdbgLteCpuReport,
        DatCpuInteractiveDebug = TvpWcdmaIdbgDatCpuReport,
        NorriraEqEmpTvp = 65537,
        SonyEricsson = 65538,
        EricssonAB = 65539,
        MivotoData = 65540,
        DataService = 65541,
        // The on-device driver's (036) name for the producer of its ODM channel's frames (guess: the on-device producer,
        // whose decoders 060 registers).
        Qualipoc = OnDevice,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        WcdmaScanner = 65542,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        RefinementGeneral = 65543,
        SquadVoipDestination = 65544,
        SquadVoipOrigination = 65545,
        // The HiSilicon driver's (244) producers: its frames' producer under another spelling, and its event channel's
        // (a number of its own; guess).
        Hisilicon = HiSilicon,
        HiSiliconEvent = 65546,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        WcdmaActiveSetCellNameAndDistanceComposer = 65547,
        // The Qualcomm driver's (029) names for the producer of its air interface and modem channels (Qualcomm; guesses).
        Qualcomm_ChannelProducer = Qualcomm,
        AirInterfaceProducer = Qualcomm,
        QualcommModem = Qualcomm,
        // The names the Quavilor refinement (104) gives its composers' producer: 123's decoder registers one producer for
        // all Quavilor frames, so each is that producer (guesses).
        QuavilorBinaryLog = QuavilorDiagnostic,
        QuavilorGalaxyS8 = QuavilorDiagnostic,
        QuavilorDeviceA = QuavilorDiagnostic,
        NORRIRA_Quavilor = QuavilorDiagnostic,
            // The names the Qualcomm refinement (352) gives its composers' producer: 210's decoder registers one producer for
        // all Qualcomm frames, so each is that producer (guesses).
        CdmaFingerDeltaComposer = Qualcomm,
        CdmaFingerEnergy = Qualcomm,
        CdmaSystemHandoffEvent = Qualcomm,
        Composer2 = Qualcomm,
        DecodingNorriraTech = Qualcomm,
        DeviceAndSystemQualcommLteL1Logging = Qualcomm,
        EpsPdschResourceBlockAllocationCountComposer = Qualcomm,
        ExternalComposerQualcomm = Qualcomm,
        GenericProducer = Qualcomm,
        HostTool = Qualcomm,
        HspaDschTransmissionRatePerHarqProcessIe = Qualcomm,
        IdProducerQualcomm = Qualcomm,
        InformationModemQualcommUmts = Qualcomm,
        LL_QUALCOMM = Qualcomm,
        LteLowLeveLInformationProducerIdentity = Qualcomm,
        ModemManagerMessageProducer = Qualcomm,
        MvsNrtQuallcommProducerId = Qualcomm,
        NORRIRACellpilotiPhone7D = Qualcomm,
        NORRIRA_INVESTIGATION_QUALCOMM_REFINEMENT = Qualcomm,
        NORRIRA_Investigation_17_x_Nexus_Mobile = Qualcomm,
        NORRIRA_REFINEMENT_QUALCOMM_HSPA_HSPA_DSCH_RETRANSMISSION_COMPOSER = Qualcomm,
        No4082Qualcomm = Qualcomm,
        NorriraInvestigationQualcomm = Qualcomm,
        NorriraMobile = Qualcomm,
        NorriraRefinementQualcomm = Qualcomm,
        NorriraSirLog = Qualcomm,
        ProprietaryCdmaQualcomm = Qualcomm,
        ProtocolMessageReplay = Qualcomm,
        PttDnsMessage = Qualcomm,
        QCLTE = Qualcomm,
        QUALCOMM = Qualcomm,
        QUALCOMM_DM_INTERFACE = Qualcomm,
        Q_New = Qualcomm,
        QualCommMessageComposer = Qualcomm,
        Qualcomm1xEvDOMessagingInterface = Qualcomm,
        Qualcomm1xEvdoInformation = Qualcomm,
        QualcommAssembler = Qualcomm,
        QualcommCDMAPhoneAndIFT = Qualcomm,
        QualcommCommonProducer = Qualcomm,
        QualcommComposerAndroid = Qualcomm,
        QualcommComposerProducer = Qualcomm,
        QualcommDMLog = Qualcomm,
        QualcommDMLogW2GMsg = Qualcomm,
        QualcommDefault = Qualcomm,
        QualcommDevice = Qualcomm,
        QualcommDiagDevice = Qualcomm,
        QualcommDiagProtocol1 = Qualcomm,
        QualcommDm5000Interface = Qualcomm,
        QualcommEiftJobId = Qualcomm,
        QualcommEquipmentAnalyzer = Qualcomm,
        QualcommExtensions = Qualcomm,
        QualcommFrameTimingOffsetComposer = Qualcomm,
        QualcommGSMPhoneAndIFT = Qualcomm,
        QualcommGenericUmts = Qualcomm,
        QualcommGsmAndEvdoEndpoint = Qualcomm,
        QualcommHsdpaPhysicalThroughputComposer = Qualcomm,
        QualcommHspaCqi = Qualcomm,
        QualcommHspaModulationRateComposer = Qualcomm,
        QualcommHspaSessionTypeComposer = Qualcomm,
        QualcommIFT2DLL = Qualcomm,
        QualcommIFT2DLLCdma = Qualcomm,
        QualcommIFT2DLLGSM = Qualcomm,
        QualcommIFT2DLLWDCMA = Qualcomm,
        QualcommIdentity = Qualcomm,
        QualcommLncDecoder = Qualcomm,
        QualcommManualConnection = Qualcomm,
        QualcommProducer = Qualcomm,
        QualcommProducerIdentity = Qualcomm,
        QualcommRadioMeasurementComposer = Qualcomm,
        QualcommRadioTechnologyComposerId = Qualcomm,
        QualcommReadStreamingDevice = Qualcomm,
        QualcommRefinement = Qualcomm,
        QualcommStream = Qualcomm,
        QualcommTdscdma = Qualcomm,
        QualcommTextDecoder = Qualcomm,
        QualcommVersion2 = Qualcomm,
        QualcommWIN100DMLog = Qualcomm,
        QualcommWIN762AndEarlierDMLog = Qualcomm,
        QualcommWcdma = Qualcomm,
        RadioConnectLogFileReader = Qualcomm,
        RfMonitor = Qualcomm,
        Searcher = Qualcomm,
        Wcdma3GppRel5UeInternal1 = Qualcomm,
        XcalQualcomm = Qualcomm,
        DecoderRefinement = Qualcomm,
        // The producers the Altair refinement (033) names: its TM500 variants' producer (a number of its own; guess)
        // and the Altair frames' producer under another name.
        TM500 = 70400,
        AltairMessagePackaging = AltairAirInterface,
        // The names that 064 Refinement's (EMP/MIVOTO) composers give their producer. The composers that name it by number
        // give 4083 (0xFF3, as the names BlackBoxActiveSet_4083 and ProdId_0x00000FF3 say), so each name is that producer (guess).
        Emp = 0xFF3,
        EMP = Emp,
        NORRIRAInternalProducer = Emp,
        Ericsson = Emp,
        EmpMlaRefinement = Emp,
        EricssonMobilePlatform = Emp,
        BlackBoxActiveSet_4083 = Emp,
        EventModelParser = Emp,
        Empros = Emp,
        ProdId_0x00000FF3 = Emp,
        MIVOTO = Emp,
        CalvalinMobilePlatforms = Emp,
        NorriraSe = Emp,
        SonyEricsonMobileP910 = Emp,
        Producer4GTd = Emp,
        NorriraInvestigationDecodingEngine7 = Emp,
        DirectSoftwareInc = Emp,
        SonyEricssonEmp = Emp,
        ProducerIdentityDT6000 = Emp,
        EricssonMessageProducer = Emp,
        NorriraMobileSonyEricssonEmpProducer = Emp,
        TvpContext = Emp,
        UeStateComposerProducer = Emp,
        L3UeReports = Emp,
        FusionMivoto = Emp,
        NORRIRA_CELL_PLOT_WCDMA_EMP_ACTIVE_SET_DATA_PRODUCER = Emp,
        EmpRefinement = Emp,
        CoreLayer3 = Emp,
        EricssonEmp = Emp,
        AmrCodecUsage = Emp,
        EmpDecoder = Emp,
        GSM_CIV_SonyEricsson = Emp,
        Tp = Emp,
        ScannedComposer = Emp,
        EricssonModemTvpService = Emp,
        EmpWcdmaTransportChannelDownlinkBlockCountComposer = Emp,
        EmpWcdmaTransportChannelDownlinkType = Emp,
        GsmTchBlockDownlinkVector = Emp,
        WcdmaTransportChannelUplinkThroughput = Emp,
        PdchUtilization = Emp,
        GsmServingCellSignalStrengthHoppingList = Emp,
        // The producers the Datang/Norvelio refinement's (134) composers name: the Datang frames' producer (181's decoder takes
        // the Datang generic packets; the Norvelio messages are decoded from the same frames). Guesses, as most of its
        // composers name ProducerIdentity.Datang, the same producer.
        DATANG_ANALYZER_DECODER = DatangGeneric,
        DATANG_SINGLE_RAT_PRODUCER_IDENTITY = DatangGeneric,
        DatangComposer = DatangGeneric,
        DatangDecoder = DatangGeneric,
        DatangInformationElementProducer = DatangGeneric,
        DatangMessageModel = DatangGeneric,
        DatangNR = DatangGeneric,
        DatangProducer_Current_Current = DatangGeneric,
        DatangRefinementManager = DatangGeneric,
        DatangUeState = DatangGeneric,
        Datang_ANDRIOD_D_P3 = DatangGeneric,
        ManagementSystemPostProcessor = DatangGeneric,
        Norvelio = DatangGeneric,
        NorvelioDecoder = DatangGeneric,
        P_DATANG = DatangGeneric,
        TestModel = DatangGeneric,
        // The names the LG refinement (175) gives its composers' producer: 148's decoder registers one producer for all LG
        // frames (LGAirInterface), so each is that producer (guesses; SSF stands nowhere else).
        LTE_LG = LGAirInterface,
        LgCom = LGAirInterface,
        SSF = LGAirInterface,
        LgRefinement = LGAirInterface,
        LG_LTE_eNodeB_Adapter = LGAirInterface,
        LGNetwork = LGAirInterface,
        LG_DEVICE = LGAirInterface,
        LGDispatcher = LGAirInterface,
        // Names that 249 RefinementNokia uses (aliases of the member they name, else new numbers; guesses).
        UMTS_3GPPUMTS_RAT_Nokia = 70900,
        GSM_3GPPGERAN_Cisco_CM340 = 70901,
        TD_SCDMA_3GPPUMTS_MultiRAT = 70902,
        UMTS_TDD_3GPPUMTS_MultiRAT = 70903,
        NokiaL1OTAMsgDecoder3_0 = 70904,
        NokiaL1LogChannelDecoder3_0 = 70905,
        NokiaL1PCHChannelDecoder3_2 = 70906,
        NokiaL1PCHChannelDecoder = 70907,
        GsmL1v1 = 70908,
        NokiaV2MessageDecoder = 70909,
        NokiaV1MessageDecoder = 70910,
        NokiaV2MessageEncoder = 70911,
        NokiaV1MessageEncoder = 70912,
        GenericOEMMessageDecoder = 70913,
        GsmL2 = 70914,
        GsmL3 = L3State,
        InternalMessages = 70915,
        NokiaL1PCHChannelDecoder3_22 = 70916,
        NokiaL1PCHChannelDecoder3_21 = 70917,
        NokiaL1LogChannelDecoder3_02 = 70918,
        NokiaL1OTAMsgDecoder3_03 = 70919,
        NokiaL1LogChannelDecoder3_03 = 70920,
        NokiaL1OTAMsgDecoder3_02 = 70921,
        NokiaLte = 70922,
        Nokia_Fti = 70923,
        Nokia_Norrira_Gsm_Ms = 70924,
        Nokia_Norrira_WcdmaGsm_Builtin = 70925,
        Nokia_Norrira_WcdmaGsm_Ms = 70926,
        Gprs = 70927,
        Egprs = 70928,
        Gpp = 70929,
        GsmAmr = 70930,
        GsmFr = 70931,
        WcdmaCsAmr = 70932,
        WcdmaCsAmr2 = 70933,
        NokiaFtd = 70934,
        NokiaEDT = 70935,
        GprsActiveCellComposer = None,
        Nokia4080 = 70936,
        Nokia4081 = 70937,
        Nokia4086 = 70938,
        Nokia4087 = 70939,
        AxePcat = 70940,
        GsmProp = 70941,
        NokiaUmts = 70942,
        NokiaFtdGsm = 70943,
        NokiaFtdVoiceOverLte = 70944,
        NokiaFtdLte = 70945,
        NokiaEvdo = 70946,
        Nokia5000Parser = 70947,
        Nokia5500 = 70948,
        Nokia6600 = 70949,
        WcdmaPs = 70950,
        HspaPs = 70951,
        NokiaGprs = 70952,
        NokiaGPSLoss = 70953,
        NokiaFtdEgprs = 70954,
        NokiaFtdGprs = 70955,
        NokiaFtdDtm = 70956,
        NokiaGsmProducer = 70957,
        NokiaGprsProducer = 70958,
        NokiaOcsProducer = 70959,
        NokiaProducer = 70960,
        GSM_Qualipoll_32_HDT = 70961,
        GSM_Qualipoll_65_OneBox = 70962,
        GSM_Qualipoll_Ironman_ITEM1 = 70963,
        GSM_Qualipoll_Mephisto_CING = 70964,
        ThroughputRlcDownlinkComposer = None,
        ThroughputRlcUplinkComposer = None,
        ThroughputLlcDownlinkComposer = None,
        ThroughputLlcUplinkComposer = None,
        GprsChannelComposer = None,
        GprsMeasurementComposer = None,
        GprsServingChannelComposer = None,
        NokiaBin = 70965,
        NokiaIsiLittleEndian = 70966,
        NokiaEthernet = 70967,
        Quavilor_Fti = 70968,
        Nokia_Norrira_WcdmaGsm_PcTerminal_Audio = Nokia_Norrira_WcdmaGsm_PcTerminal,
        Nokia_Norrira_WcdmaGsm_PcTerminal = 70969,
        Nokia_Norrira_GsmTerminal = 70970,
        Nokia_Norrira_GsmTerminal_VbElmer = Nokia_Norrira_GsmTerminal,
        Nokia_NorriraPocket9_5G = 70971,
        NokiaGsmTraffic = 70972,
        NokiaGsmServicing = 70973,
        NokiaUmtsServicing = 70974,
        NokiaPower = 70975,
        NokiaGwConnectServicing = 70976,
        NokiaCellReselection = 70977,
        NokiaGsmMeasurementComposer = None,
        NokiaGsmTrafficE = 70978,
        NokiaDct4 = 70979,
        NokiaBb5 = 70980,
        NokiaDct3 = 70981,
        NokiaBb5Edge = 70982,
        GSM_3GPPGERAN_Nokia_FT = 70983,
        GSM_3GPPGERAN_Nokia_SLT = 70984,
        GSM_3GPPGERAN_Nokia_NMT = 70985,
        GSM_3GPPGERAN_Nokia_CMT = 70986,
        GSM_3GPPGERAN_Nokia_FND = 70987,
        GSM_3GPPGERAN_Nokia_FT_Pritatro_V3 = GSM_3GPPGERAN_Nokia_FT,
        NokiaLegacyGsmTraffic = NokiaGsmTraffic,
        NokiaLegacyGsmTrafficE = NokiaGsmTrafficE,
        LegacyNokiaEDT = NokiaEDT,
        LegacyNokia6280 = 70988,
        NokiaWcdmaHsdpa = NokiaWcdma,
        Instrument_6280 = 70989,
        Instrument_6630 = 70990,
        Monitor_INT_1 = 70991,
        Monitor_INT_2 = 70992,
        Monitor_INT_3 = 70993,
        UMTS_Qualipoll_Ciara = 70994,
        SndcpThroughputDownlinkComposer = None,
        EgprsActiveCellComposer = None,
        NokiaNg = 70995,
        Sony = SonyEricsson,
        SE = SonyEricsson,
        Moto21 = 70996,
        Moto211 = Moto21,
        Moto221 = Moto21,
        Moto231 = Moto21,
        Nokia8201 = 70997,
        Nokia4094 = 70998,
        // The names the on-device refinement (069) gives its composers' producer: 060's decoders identify the on-device
        // frames under OnDevice, so each is that producer (guesses).
        OnDeviceNorrira = OnDevice,
        FtpDataTransferTimeComposer = OnDevice,
        OnDeviceRefinementDataProcessor = OnDevice,
        RefinementEvent = OnDevice,
        OnDeviceRefinement = OnDevice,
        Shell = OnDevice,
        Producer = OnDevice,
        HttpComposer = OnDevice,
        FileInformationElements = OnDevice,
        OnDeviceDecoder = OnDevice,
        InferenceOnDevice = OnDevice,
        OnDeviceProducer = OnDevice,
        ComposerRefinement = OnDevice,
        OnDeviceHttpComposer = OnDevice,
        OnDeviceFtpDownloadIpServiceInformationComposer = OnDevice,
        OnDeviceApplicationRefiner = OnDevice,
        Data = OnDevice,
        // The names the PCTEL refinement (088) gives its composers' producers, aliases of 137's producers by the folder of
        // the composer (PctelScan, PctelScan/Position, PctelApiScan, PctelAsn1Der); guesses.
        PctelScanPosition = PctelPosition,
        PCTELGpsReceiver = PctelPosition,
        PCTEL = PctelScan,
        PctelProducer = PctelScan,
        Pctel2000 = PctelScan,
        TLTE_PCTEL = PctelScan,
        PctelApi = PctelApiScan,
        PctelApiScanDataRetriever = PctelApiScan,
        TPCTEL_API_ENHANCED_TOP_N_SIGNAL = PctelApiScan,
        SciPctelEmQualcommAsn1Der = PctelAsn1DerScan,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        PctelApiSpeed = PctelApiPosition,
        PctelApiProducer = PctelApiScan,
        PctelScanEquipment = PctelApiScan,
        NORRIRAIdleQualcommComposerCdmaEvdoCompletePilotScan = PctelApiScan,
        PctelApiFixIndicator = PctelApiPosition,
        PcTel_Asn1DerScan = PctelAsn1DerScan,
        PctelAsn1DerRssiCompositionProducerIdentity = PctelAsn1DerScan,
        CdmaEvdoPilotScanComposer = PctelScan,
        // The names the DRT refinement (353) gives its composers' producers: the scan composers' producer is the scan
        // channel's, the position composers' the position channel's (213's channel descriptors); guesses.
        DRT = DrtScan,
        DrtScanner = DrtScan,
        DrtWcdmaProducerIdentity = DrtScan,
        DrtDefaultProducerIdentity = DrtPosition,
    }
}
