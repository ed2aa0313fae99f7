/*
 * Maps numeric probe identifiers to named members, so a decoder can turn an id read from a message
 * into a TvpProbeId and then branch or log by name. Each member has an explicit int value. The
 * values are sparse and only loosely grouped by technology, and declaration order does not always
 * follow the numbers. The SuppressMessage attributes only silence code-analysis naming rules and
 * change nothing at run time.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The underlying type is the default int. A cast from any int compiles and succeeds even when
    /// no member has that value; Enum.IsDefined then returns false and ToString yields the bare
    /// number, so callers that must reject unknown ids have to check explicitly. No two members
    /// share a value, so ToString and Enum.Parse round-trip every named id.
    /// </summary>
    public enum TvpProbeId
    {
        /// <summary>
        /// Unknown is 0 and so equals default(TvpProbeId): an uninitialised field and a zero id
        /// read from input both land here rather than failing.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// CA1704 flags words missing from the analysis dictionary, and the Justification string
        /// only records the flagged word. Each suppression applies to the one member it decorates,
        /// so the attribute is repeated on the next members.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Wbaec")]
        WbaecMicrophoneInput = 1,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Wbaec")]
        WbaecReferenceInput = 2,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Wbaec")]
        WbaecNonlinearOutput = 3,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Wbaec")]
        WbaecLinearOutput = 4,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Wbnr")]
        WbnrOutput = 5,
        FirTxOutput = 7,
        TtyTxOutput = 8,
        /// <summary>
        /// No member has an id from 9 through 40, so any value in that range casts to an unnamed
        /// TvpProbeId.
        /// </summary>
        InternetConnectionStatus = 41,
        GsmDcchMessage = 42,
        PlayerStoppedCause = 115,
        CasCcStateMessage = 147,
        CasMmStateMessage = 148,
        CasSmsStateMessage = 149,
        GsmRrState = 150,
        CasGmmStateMessage = 151,
        CasRoutingAreaUpdateReport = 152,
        GsmMphState = 163,
        CasSlStateMessage = 174,
        WcdmaNasMessage = 189,
        CasSmStateMessage = 193,
        GsmPacketSystemInfoDl = 194,
        GsmPacketChannelReq = 195,
        GsmPacketCtrlAck = 196,
        GsmPacketPagingDl = 197,
        GsmPacketDummyMsg = 198,
        GsmPacketControlMsg = 199,
        GsmMphChannelReport = 226,
        GsmMphMeasurementReport = 227,
        GsmFchReport = 228,
        GsmSchReport = 229,
        GsmBcchReport = 230,
        GsmPchReport = 231,
        GsmCbchReport = 232,
        GsmRachReport = 233,
        GsmAgchReport = 234,
        GsmSachReport = 235,
        GsmHandoverAccessMessage = 236,
        GsmPtcchUl = 238,
        GsmPtcchDl = 239,
        GsmLlcState = 240,
        GsmLlcControlMessage = 241,
        GsmLlcDataMessage = 243,
        GsmRlcState = 244,
        GsmPacketDataMessage = 245,
        CasLacUpdateReport = 256,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Lcc")]
        GsmLccSignalingMsg = 257,
        CasPlmnListReport = 258,
        CasAvailablePlmnList = 259,
        GsmMphBaList = 293,
        GsmMphC1C2Report = 294,
        GsmMphCell = 297,
        GsmRlcMacBitrate = 298,
        GsmRrChannelModeReport = 299,
        GsmPhBlockReportUl = 315,
        GsmPhBlockReportDl = 316,
        GsmPhBurstReport = 318,
        GsmPhDebugReport = 319,
        CasCcEventReport = 352,
        CasSmEventReport = 353,
        CasMmEventReport = 354,
        CasGmmEventReport = 355,
        /// <summary>
        /// Each member ending in Old has its own number, separate from the member without the
        /// suffix: 361 against 474, 362 against 473, 365 against 472 and 366 against 471. The pairs
        /// are distinct values rather than aliases, so a switch must handle both members of a pair
        /// if both ids can arrive.
        /// </summary>
        WcdmaWasPhyStartedIndicationOld = 361,
        GsmRrCellReportOld = 362,
        GsmPhPdchBlockHeaderUlReportOld = 365,
        GsmPhPdchBlockHeaderDlReportOld = 366,
        /// <summary>
        /// The Wcdma RRC run starts at 400 and stops at 429, with 408, 411 and 414 to 417 unused.
        /// </summary>
        WcdmaRrcDlUlDcch = 400,
        WcdmaRrcDlUlCcch = 401,
        WcdmaRrcPcch = 402,
        WcdmaSystemInfoMsg = 403,
        WcdmaRrcStateMessage = 404,
        WcdmaWasBcchMessage = 405,
        WcdmaRrcMeasurementReport = 406,
        WcdmaWasNasSystemInformation = 407,
        WcdmaIntraFreqEventFdd = 409,
        WcdmaInterRatEventFdd = 410,
        WcdmaIpcMessageTx = 412,
        WcdmaIpcMessageRx = 413,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Resel")]
        WcdmaCellSelReselMessage = 418,
        WcdmaRssiScan = 419,
        WcdmaCellSearchReport = 420,
        WcdmaRrcRbMappingDescription = 421,
        /// <summary>
        /// Typo - should be TrChannel. Leave as is to maintain binary compatibility.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Trsp")]
        WcdmaTrspChannelDescription = 422,
        WcdmaPhyChannelDescription = 423,
        WcdmaRrcCompressedMode = 424,
        WcdmaRlcChannelBitrate = 425,
        WcdmaRlcAmHeaderReport = 426,
        WcdmaRlcUmHeaderReport = 427,
        WcdmaRrcRadioLinkReport = 428,
        WcdmaRlcAmControlPduMessage = 429,
        WcdmaTrchBitrateMessage = 450,
        WcdmaTxPowerReport = 451,
        WcdmaRachTransmissionReport = 452,
        WcdmaMacTrchDescription = 453,
        WcdmaWasPdcpConfigReport = 467,
        WcdmaWasRabConfigReport = 468,
        WcdmaRlcConfigReport = 469,
        GsmPhPdchBlockHeaderDlReport = 471,
        GsmPhPdchBlockHeaderUlReport = 472,
        GsmRrCellReport = 473,
        WcdmaWasPhyStartedIndication = 474,
        PcmAudioProbe = 482,
        GsmPhBlockReportSagemDl = 497,
        GsmPhBlockReportSagemUl = 504,
        WcdmaMacHsReorderingStatus = 511,
        WcdmaWasPdcpBitrateReport = 512,
        WcdmaPdcpPacketProcessing = 517,
        WcdmaPdcpPacketStatisticsReport = 518,
        WcdmaWasTfciReport = 537,
        AppProbeDecoderEventReport = 538,
        AppProbeDecoderValueElementReport = 539,
        /// <summary>
        /// CA1709 is the casing rule, suppressed here for the two-letter Rh segment rather than the
        /// spelling rule used elsewhere.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709", Justification = "Rh")]
        CasRhRatState = 572,
        AppGpsNmeaProbe = 573,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Norrira")]
        AppNorriraGpsPositionProbe = 574,
        WcdmaEDpdchFrame = 578,
        WcdmaMacEHeader = 579,
        WcdmaEtfciSelectionEulScheduling = 580,
        WcdmaMacEulPowerParameters = 584,
        WcdmaEulPhyInfo = 586,
        MmProtSipMessage = 593,
        WcdmaRlcEventReport = 597,
        Debug1 = 606,
        Debug2 = 607,

        /// <summary>
        /// The Mtsi members are spread from 637 to 933 and interleaved with Wcdma, Gsm and Gat ids.
        /// No numeric range selects them, so code that picks out every Mtsi id must name each
        /// member.
        /// </summary>
        MtsiDisconnected = 637,
        MtsiStartResourceReservation = 639,

        MtsiMOInviteDiverted = 640,
        MtsiMOInviteRinging = 641,
        MtsiMOInviteSuccess = 642,

        MtsiMOInviteError = 651,
        MtsiRegisterSuccess = 654,

        /// <summary>
        /// The Wcdma physical-layer ids begin at 700, with gaps such as 701 and 705, so these
        /// values are not consecutive either.
        /// </summary>
        WcdmaPhy = 700,
        WcdmaAfcFrequency = 702,
        WcdmaAfcRotation = 703,
        WcdmaAfcInitIdle = 704,
        WcdmaCombinerDpch = 706,
        /// <summary>
        /// CA1702 is the compound-word casing rule and CA1704 is the spelling rule. Each attribute
        /// instance suppresses one rule, so PCcpch needs both.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification = "PCcpch")]
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "PCcpch")]
        WcdmaCombinerPCcpch = 707,
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification = "SCcpch")]
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "SCcpch")]
        WcdmaCombinerSCcpch = 708,
        WcdmaBerA2 = 709,
        WcdmaCombinedDpchSirForPowerControl = 710,
        WcdmaCombinedDpchSirForSynch = 711,
        WcdmaCombCpichSir = 712,
        WcdmaCpichFingersSirAndPow = 713,
        WcdmaDpchFingersSirAndPow = 714,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Aich")]
        WcdmaSirForAichDetect = 715,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Pich")]
        WcdmaSirForPichDetect = 716,
        WcdmaCombSirPerRL = 717,
        WcdmaBchBler = 718,
        WcdmaL1SccpchBler = 719,
        WcdmaDpdchBler = 720,
        WcdmaOuterLoopCrc = 721,
        WcdmaUlDpcch = 722,
        WcdmaDlDpcch = 723,
        WcdmaCpichFingersRawPilots = 724,
        WcdmaCpichFingersRotPilots = 725,
        WcdmaDpchFingersRawPilots = 726,
        WcdmaDpchFingersRotPilots = 727,
        WcdmaWeightChannelEstimatePerFinger = 728,
        WcdmaRefinedChannelEstimatePerFinger = 729,
        WcdmaCoarseChannelEstimatePerFinger = 730,
        WcdmaAntennaVerification = 731,
        WcdmaCpichDpchGainFactor = 732,
        WcdmaTpcCommandPerCell = 733,
        WcdmaPowerControlA2 = 734,
        WcdmaDopplerEstimation = 736,
        WcdmaActivationRequestA2 = 738,
        WcdmaFastFingerDelay = 744,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Despreaders")]
        WcdmaDespreaders = 745,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Pich")]
        WcdmaPichDetectionSoftInfo = 748,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Aich")]
        WcdmaAichDetectionDebug = 749,
        /// <summary>
        /// WcdmaCellSearcherA2 (751) is declared before WcdmaUlPrachTx (750). Enum.GetValues and
        /// Enum.GetNames sort by value and list 750 first, so code must not assume that declaration
        /// order matches numeric order.
        /// </summary>
        WcdmaCellSearcherA2 = 751,
        WcdmaUlPrachTx = 750,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Vcxo")]
        WcdmaVcxoDac = 753,
        WcdmaDecodedDlTtiTfci = 754,
        WcdmaDecodedDlTfciMetric = 755,
        WcdmaUlDpchTfci = 756,
        WcdmaDecodedSccpchTfci = 757,
        WcdmaDecodedSccpchTfciMetric = 758,
        WcdmaPathSearcherServingCellA2 = 761,
        WcdmaPathSearcherImpulseResponseServingCell = 763,
        WcdmaBetaFactors = 772,
        WcdmaCtrlPlaneTxDsp = 775,
        WcdmaHsdpaAckNackDtx = 777,
        WcdmaCqiReport = 778,
        WcdmaHsScchData = 780,
        WcdmaHsScchBler = 781,
        WcdmaHsDschHarqRetransmissions = 782,
        WcdmaHsDschCrcCheck = 783,
        WcdmaHsDschThroughput = 784,

        /// <summary>
        /// The checkId may carry the rule title after the colon, as here; analysis matches on the
        /// ID before it, so this suppresses the same CA1702 rule as the short form.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", Justification="Can't use all upper case")]
        GatGaLlMessage = 794,
        GatRcEventReport = 795,
        GatRcStatus = 796,
        GatPsrStatus = 797,
        GatCsrStatus = 798,
        GatLlStatus = 799,
        GatUdpData = 802,
        GatTcpData = 803,
        GatLlEventReport = 831,

        MtsiMOInviteProgress = 883,
        MtsiMODisconnectSuccess = 884,

        /// <summary>
        /// The five Norrira-suffixed Wcdma members take 885 to 889 in a row, directly between the
        /// Mtsi ids 884 and 890.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Norrira")]
        WcdmaL1TpcInfoNorrira = 885,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Norrira")]
        WcdmaL1PrachNorrira = 886,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Norrira")]
        WcdmaL1PrachRadioNorrira = 887,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Norrira")]
        WcdmaL1RssiNorrira = 888,
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Norrira")]
        WcdmaPathSearcherNorrira = 889,

        MtsiMODisconnectError = 890,

        MtsiMTInviteError = 891,
        MtsiMTInviteSuccess = 892,

        MtsiMOUpdateRinging = 901,
        MtsiMOUpdateSuccess = 902,

        MtsiRegisterError = 915,

        GsmPhPdchBlockReportUl = 919,
        GsmPhPdchBlockReportDl = 920,

        MtsiMTInviteReceived = 921,

        WcdmaHsDpcchLog = 930,

        GsmPhBurstCIReport = 932,
        MtsiMTMediaUpdated = 933,

        SipMessage = 946,

        /// <summary>
        /// MmProtProbe - MmProtStreamingAndMtvState
        /// </summary>
        MmProtStreamingAndMtvState = 953,

        /// <summary>
        /// MmProtProbe - MmProtStreamingAndMtvEvent
        /// </summary>
        MmProtStreamingAndMtvEvent = 954,

        /// <summary>
        /// CasMmmProbe - CasMmmStatusReport
        /// </summary>
        CasMmmStatusReport = 955,

        /// <summary>
        /// MmProtProbe - MmProtSdpInformation
        /// </summary>
        MmProtSdpInformation = 957,

        /// <summary>
        /// GatPsrProbe - GatPsrUdpControl
        /// </summary>
        GatPsrUdpControl = 958,
        
        /// <summary>
        /// MtrProbe - MtrState
        /// </summary>
        MtrState = 959,

        /// <summary>
        /// MtrProbe - MtrScanReport
        /// </summary>
        MtrScanReport = 960,

        /// <summary>
        /// MmProtProbe - MmProtSipSessionState
        /// </summary>
        MmProtSipSessionState = 975,

        /// <summary>
        /// MmProtProbe - MmProtSipSessionEvent
        /// </summary>
        MmProtSipSessionEvent = 976,

        /// <summary>
        /// LteMtrProbe - LteMtrEvent
        /// </summary>
        MtrEvent = 983,

        /// <summary>
        /// LteRrcProbe - LteRrcTrChBchSignalling
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification = "TrCh")]
        [SuppressMessage("Microsoft.Naming", "CA1709", Justification = "Ch")]
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "TrCh")]
        LteRrcTrChBchSignalling = 1016,

        /// <summary>
        /// LteRrcProbe - LteRrcBcchSignalling
        /// </summary>
        LteRrcBcchSignalling = 1017,

        /// <summary>
        /// LteRrcProbe - LteRrcPcchSignalling
        /// </summary>
        LteRrcPcchSignalling = 1019,

        /// <summary>
        /// LteRrcProbe - LteRrcCcchSignalling
        /// </summary>
        LteRrcCcchSignalling = 1020,

        /// <summary>
        /// LteRrcProbe - LteRrcDcchSignalling
        /// </summary>
        LteRrcDcchSignalling = 1021,

        /// <summary>
        /// LteRlcProbe - LteRlcConfiguration
        /// </summary>
        LteRlcConfiguration = 1023,

        /// <summary>
        /// LtePdcpProbe - LtePdcpConfiguration
        /// </summary>
        LtePdcpConfiguration = 1024,

        /// <summary>
        /// LteRlcProbe - LteRlcChannelBitrate
        /// </summary>
        LteRlcChannelBitrate = 1025,

        /// <summary>
        /// LteMacProbe - LteMacChannelDescription
        /// </summary>
        LteMacChannelDescription = 1026,

        /// <summary>
        /// LteMacProbe - LteMacTrChBitrate
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification = "TrCh")]
        [SuppressMessage("Microsoft.Naming", "CA1709", Justification = "Ch")]
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "TrCh")]
        LteMacTrChBitrate = 1027,

        /// <summary>
        /// LteRrcProbe - LteRrcMeasurementControl
        /// </summary>
        LteRrcMeasurementControl = 1028,

        /// <summary>
        /// LteRrcProbe - LteRrcMeasurementResults
        /// </summary>
        LteRrcMeasurementResults = 1029,

        /// <summary>
        /// LtePdcpProbe - LtePdcpChannelBitrate
        /// </summary>
        LtePdcpChannelBitrate = 1030,

        /// <summary>
        /// LteRlcProbe - LteRlcControlPdu
        /// </summary>
        LteRlcControlPdu = 1031,

        /// <summary>
        /// LtePdcpProbe - LtePdcpControlPdu
        /// </summary>
        LtePdcpControlPdu = 1032,

        /// <summary>
        /// LteRrcProbe - LteRrcChannelDescription
        /// </summary>
        LteRrcChannelDescription = 1033,

        /// <summary>
        /// LteRrcProbe - LteRrcEvent
        /// </summary>
        LteRrcEvent = 1034,

        /// <summary>
        /// LteRlcProbe - LteRlcEvent
        /// </summary>
        LteRlcEvent = 1035,

        /// <summary>
        /// LteRrcProbe - LteRrcState
        /// </summary>
        LteRrcState = 1036,

        /// <summary>
        /// LteRlcProbe - LteRlcState
        /// </summary>
        LteRlcState = 1037,

        /// <summary>
        /// LteMacProbe - LteMacRachInformation
        /// </summary>
        LteMacRachInformation = 1038,

        /// <summary>
        /// LteNasProbe - LteNasProbe
        /// </summary>
        LteNasProbe = 1039,

        /// <summary>
        /// LteL1TxPower has no summary; 1040 closes the LTE run that starts at 1016, with only 1018
        /// and 1022 unused. The summaries on the next four members give the id in hexadecimal
        /// (0x442 is 1090, up to 0x445 for 1093), so keep the hex and decimal values in step when
        /// editing either.
        /// </summary>
        LteL1TxPower = 1040,

        /// <summary>
        ///  0x442 - LteL1UciReport
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Uci")]
        LteL1Uci = 1090,

        /// <summary>
        ///  0x443 - LteL1DciReport
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Dci")]
        LteL1Dci = 1091,

        /// <summary>
        ///  0x444 - LteL1HIReport
        /// </summary>
        LteL1HI = 1092,

        /// <summary>
        /// 0x445 - LteL1DLSchBlerReport
        /// </summary>
        LteL1DLSchBler = 1093,

        /// <summary>
        /// GsmDlProbe - GsmDlIFrameMessage
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification = "IFrame")]
        GsmDlIFrameMessage = 1176,

        /// <summary>
        /// GsmDlProbe - GsmDlEventReport
        /// </summary>
        GsmDlEventMessage = 1177,

        /// <summary>
        /// GsmLlcProbe - GsmLlcBitrateReport
        /// </summary>
        GsmLlcBitrateReport = 1178,

        /// <summary>
        /// GsmLlcProbe - GsmLlcEventReport
        /// </summary>
        GsmLlcEventReport = 1179,

        /// <summary>
        /// GsmSndcpProbe - GsmSndcpState
        /// </summary>
        GsmSndcpState = 1182,

        /// <summary>
        /// GsmSndcpProbe - GsmSndcpBitrateReport
        /// </summary>
        GsmSndcpBitrateReport = 1183,

        /// <summary>
        /// GsmRrProbe - GsmRrEvent
        /// </summary>
        GsmRrEvent = 1185,

        /// <summary>
        /// GsmRrProbe - GsmRrGprsFlowReport
        /// </summary>
        GsmRrGprsFlowReport = 1186,

        /// <summary>
        /// GsmRrProbe - GsmRrRatscchMessage
        /// </summary>
        GsmRrRatscchMessage = 1187,

        /// <summary>
        /// GsmCbProbe - GsmCbCbsMessage
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", Justification="Can't use all upper case")]
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", Justification="Can't use all upper case")]
        GsmCbCbsMessage = 1193,

        /// <summary>
        /// LteL1BchData - LteL1BchData
        /// </summary>
        LteL1BchData = 1324,

        /// <summary>
        /// LteRrcProbe - LteRrcCellInformation
        /// </summary>
        LteRrcCellInformation = 1331,

        /// <summary>
        /// LteMacProbe - LteMacStateDownlink
        /// </summary>
        LteMacStateDownlink = 1332,

        /// <summary>
        /// LteMacProbe - LteMacStateUplink
        /// </summary>
        LteMacStateUplink = 1333,

        /// <summary>
        /// LteRlcProbe - LteRlcStateDownlink
        /// </summary>
        LteRlcStateDownlink = 1355,

        /// <summary>
        /// LteRrcProbe - LteRrcDecodedMibMessage
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Mib")]
        LteRrcDecodedMibMessage = 1356,

        /// <summary>
        /// LteCasProbe - LteCasEmmStatus
        /// </summary>
        LteCasEmmStatus = 1357,

        /// <summary>
        /// LteCasProbe - LteCasEmmEvent
        /// </summary>
        LteCasEmmEvent = 1358,

        /// <summary>
        /// InternetConnectionEventProbe - InternetConnectionEvent
        /// </summary>
        InternetConnectionEvent = 1359,

        /// <summary>
        /// RtpProbe - RtpEvent
        /// </summary>
        RtpEvent = 1360,

        /// <summary>
        /// The Esm status and event members (1361, 1362) have no summary and continue the run from
        /// 1355 to 1362 above.
        /// </summary>
        LteCasEsmStatus = 1361,

        LteCasEsmEvent = 1362,

        /// <summary>
        /// LtePdcpUlConfiguration (1437) is a separate id from LtePdcpConfiguration (1024) and is
        /// not an alias of it, so handlers keyed on one do not see the other.
        /// </summary>
        LtePdcpUlConfiguration = 1437,

        /// <summary>
        /// LteNasEmmProbe (1450) is likewise distinct from LteNasProbe (1039).
        /// </summary>
        LteNasEmmProbe = 1450,

        /// <summary>
        /// Ids leave the 1000s here. 4001, 4101 and 4120 stand alone, so any code that bounds probe
        /// ids by a maximum must allow at least 5008.
        /// </summary>
        PosGpsProbeProcessState = 4001,
        WcdmaRrcEventReport = 4101,
        GsmMphNeighborPribeniaReport = 4120,

        /// <summary>
        /// The PosGpsProbe members run from 5001 through 5008 with no gaps and no other member in
        /// between, so a range check over 5001 to 5008 selects exactly this group.
        /// </summary>
        PosGpsProbeGpsMeasurement                                = 5001,
        PosGpsProbeGpsMeasurementSet                             = 5002,
        PosGpsProbeGpsPosition                                   = 5003,
        PosGpsProbeGpsVelocity                                   = 5004,
        PosGpsProbeReferencePosition                             = 5005,
        PosGpsProbeReferenceTime                                 = 5006,
        PosGpsProbeSatelliteData                                 = 5007,
        /// <summary>
        /// C# allows the trailing comma after the last member, so a new member can be appended
        /// without editing this line.
        /// </summary>
        PosGpsProbeSatelliteDataSet                              = 5008, 
    }
}
