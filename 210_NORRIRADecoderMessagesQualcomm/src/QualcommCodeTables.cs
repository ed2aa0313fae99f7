using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    // Written: the names under which some message files give their message identity, log code, event id or
    // diagnostics command code; they stood nowhere. Each holds the members its callers use. An identity is the
    // MessageIdentity of the class it names (the one 082's formatter names, where it names one). A log code is the one
    // 029's LogDictionary enables for that record; a subsystem command is the one the message's sibling (its request
    // or response) gives; a diagnostics command code is that of the Qualcomm diagnostics protocol.

    /// <summary>GSM log record identities and log codes.</summary>
    internal static class QualcommGsmLogrecordMessageIdentity
    {
        public const MessageIdentity DorbeTraTbfEstablish = MessageIdentity.NORRIRA_SERVICE_QMAC_UL_TBF_EST;
        public const MessageIdentity GprsGeneralParameters = MessageIdentity.QGPRS_GeneralParameters;
        public const MessageIdentity GsmL1TimingAdjust = MessageIdentity.NORRIRA_SERVICE_L1_GSM_TIMING_ADJ;
        public const MessageIdentity RrCellInformation = MessageIdentity.NORRIRA_SERVICE_QAL_GSM_RR_CELL_INFORMATION;

        /// <summary>GSM RR state.</summary>
        public const ushort Gsm_Logrecord = 0x512C;
        /// <summary>GSM L1 neighbour cell auxiliary measurements.</summary>
        public const ushort Gsm_Layer1_NC_Measurements = 0x507B;
        /// <summary>RLC downlink ack/nack parameters.</summary>
        public const ushort RLC_DL_Ack_Nack = 0x5210;
        /// <summary>GPRS power control parameters.</summary>
        public const ushort GPRS_Power_Control = 0x51F7;
    }

    /// <summary>Log record identities.</summary>
    internal static class QualcommLogrecordMessageIdentity
    {
        public const MessageIdentity GsmL1NbrCellBcchMsgMetrics = MessageIdentity.NORRIRA_SERVICE_L1_GSM_NEIGH_CELL_BCCH_METRICS;
    }

    /// <summary>CDMA log record identities.</summary>
    internal static class QualcommCdmaMessageIdentity
    {
        public const MessageIdentity QUALCOMM_DPL_LOG_MESSAGES = MessageIdentity.QualcommDplLogMessages;
        public const MessageIdentity QUALCOMM_REVERSE_LINK_FRAME_TYPES = MessageIdentity.QualcommReverseLinkFrameTypes;
        public const MessageIdentity QUALCOMM_SEARCHER_INFO_2 = MessageIdentity.QualcommSearcherInfo2Obsolete;
    }

    /// <summary>TD-SCDMA log record identities.</summary>
    internal static class TDSCDMAMessageIdentity
    {
        public const MessageIdentity TdscdmaL1DpchDlConfiguration = MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration;
        /// <summary>The number 082's formatter casts.</summary>
        public const MessageIdentity TdscdmaL1UlRandomAccessCfgLogPacket = (MessageIdentity)58378;
    }

    /// <summary>Identities of the GSM layer 1 metrics and RLC release records.</summary>
    internal static class MessageIdentityTable
    {
        /// <summary>The numbers 082's formatters cast, where they cast one.</summary>
        public const MessageIdentity QualcommGsmLayer1EsaicDataMetrics = (MessageIdentity)33938;
        public const MessageIdentity QualcommGsmLayer1MessageMetricsA = MessageIdentity.QualcommGsmLayer1MessageMetricsA;
        public const MessageIdentity QualcommGsmLayer1MessageMetricsB = MessageIdentity.QualcommGsmLayer1MessageMetricsB;
        public const MessageIdentity QualcommGsmLayer1MessageMetricsC = MessageIdentity.QualcommGsmLayer1MessageMetricsC;
        public const MessageIdentity QualcommGsmLayer1MessageMetricsD = MessageIdentity.QualcommGsmLayer1MessageMetricsD;
        public const MessageIdentity QualcommRlcUlRelease = (MessageIdentity)34573;
    }

    /// <summary>Identities of a few diagnostics and WCDMA records.</summary>
    internal static class MessageIdentityConstants
    {
        public const MessageIdentity QUALCOMM_CALL_ANSWER_RESPONSE = MessageIdentity.QualcommCallAnswerResponse;
        public const MessageIdentity QUALCOMM_CALL_END_REQUEST = MessageIdentity.QualcommCallEndRequest;
        public const MessageIdentity QUALCOMM_RLC_UL_AM_PDU_LOG = MessageIdentity.QualcommRlcUlAmPduLog;
        public const MessageIdentity QUALCOMM_STEP2_SEARCH_2 = MessageIdentity.QualcommStep2Search2;
    }

    /// <summary>Identities of event report messages.</summary>
    internal enum Qualcomm_msgs
    {
        AUDPATH_DELAY_CHANGE = (int)MessageIdentity.QualcommImsAudioPathDelayChange,
        GPRS_LINK_FAILURE = (int)MessageIdentity.QualcommGprsLinkFailureEvent,
        IMS_INTERNAL_REGISTRATION_RESPONSE_RECVD = (int)MessageIdentity.QualcommImsRegRespRecvd,
        LTE_INTERNAL_SCELL_CONFIGURATION = (int)MessageIdentity.QualcommLteSCellConfiguration,
        LTE_RRC_TIMER_STATUS_CHANGE = (int)MessageIdentity.QualcommLteRrcTimerStatusEvent,
        LTE_SCELL_DEACTIVATION_TIMER_EXPIRY = (int)MessageIdentity.QualcommLteSCellDeactivationTimerExpiry,
        MM_STATE = (int)MessageIdentity.QualcommMmStateEvent,
        UNSPECIFIED_EVENT = (int)MessageIdentity.QualcommUnspecifiedEvent,
    }

    /// <summary>
    /// Event ids of event report messages. Guess: the tree gives none of these ids, so each takes a number above the
    /// 12-bit event id range, which no event report carries: these events are not identified (they fall to the
    /// event report's unknown-event handling) rather than mistaken for others.
    /// </summary>
    internal enum Qualcomm_events
    {
        AUDPATH_DELAY_CHANGE = 0x10000,
        GPRS_LINK_FAILURE,
        IMS_INTERNAL_REGISTRATION_RESPONSE_RECVD,
        LTE_INTERNAL_SCELL_CONFIGURATION,
        LTE_RRC_TIMER_STATUS_CHANGE,
        LTE_SCELL_DEACTIVATION_TIMER_EXPIRY,
        MM_STATE,
        NO_EVENT,
    }

    /// <summary>Diagnostics command codes (the first byte of a diagnostics packet).</summary>
    internal enum DiagnosticsCommandCode : byte
    {
        BadCommand = 0x13,
        GetDipswitchInfo = 0x2F,
    }

    /// <summary>Diagnostics command codes and subsystem ids.</summary>
    internal static class DiagnosticsCommand
    {
        /// <summary>Roaming status record (0x53, as the response's own comment says).</summary>
        public const ushort CdmaRoamingStatus = 0x53;
        /// <summary>The data services subsystem (42, as the DPL responses give it).</summary>
        public const ushort DataService = 42;
        /// <summary>The NORRIRA subsystem (0xFC, as the other NORRIRA control messages give it).</summary>
        public const ushort NorriraSubsystem = 0xFC;
    }

    /// <summary>Commands of the data services subsystem.</summary>
    internal static class DataServiceSubsystem
    {
        /// <summary>As QualcommDplSetInterfaceLoggingResponse gives it.</summary>
        public const ushort DplSetInterfaceLogging = 4;
    }

    /// <summary>Commands of the NORRIRA subsystem.</summary>
    internal static class NorriraSubsystemCommand
    {
        /// <summary>As QualcommNorriraGsmBandCtrlGetResponse gives it.</summary>
        public const ushort NorriraGsmBandCapabilityGet = 0x201;
        /// <summary>As QualcommNorriraGsmCellBarredSetResponse gives it.</summary>
        public const ushort NorriraGsmCellBarredSet = 0x202;
    }

    /// <summary>CDMA log codes.</summary>
    internal static class LogRecord
    {
        /// <summary>EV-DO multi-link multi-RLP reverse statistics.</summary>
        // The multi-flow (MRLP) reverse statistics record, as 029's LogDictionary gives it (0x1275 is the multi RLP one).
        public const ushort Ev_do_multilink_multi_rlp_rev_stats = 0x12A6;
    }

    /// <summary>Log codes.</summary>
    internal static class LogRecordCode
    {
        public const ushort RohcFeedbackCompressor = 0x1363;
    }

    /// <summary>UMTS log codes.</summary>
    internal static class UmtsLogRecordCodes
    {
        /// <summary>GSM/UMTS uplink vocoder packet characteristics, version 2.</summary>
        public const ushort QualcommUmtsUlVocoderVersion2 = 0x7143;
    }
}

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// A WCDMA log code (written: it stood nowhere). The files cast the log codes to it as numbers and name no member.
    /// </summary>
    public enum QualcommWcdmaLogrecordType : ushort
    {
    }
}

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.IdentityRepository;

    /// <summary>Identities of a few GSM/GPRS records (written: it stood nowhere; 082's formatters name these).</summary>
    internal static class ExtendedBaseMessages
    {
        public const MessageIdentity QualcommGSMDedicatedModeWCDMACellList = MessageIdentity.QualcommGsmDmWcdmaCellList;
        public const MessageIdentity QualcommGSMRRSACCHReport = MessageIdentity.QualcommGsmRrSacchReport;
        public const MessageIdentity QualcommGPRSCellOptions = (MessageIdentity)34550;
        public const MessageIdentity QualcommGPRSLLCUISendPDU = (MessageIdentity)34584;
    }
}
