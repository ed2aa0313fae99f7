// Written for the build: the names under which this part's composers name 020's TVP messages, the elements they
// depend on and their producer; they stood nowhere. Each message name is the identity of the 020 message class that
// the composer receives under it; the producers are the EMP/MIVOTO composers' producer (4083, ProducerIdentity.Emp).
namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.IdentityRepository;

    public static class RadioMeasurementMessage
    {
        public const MessageIdentity MphCell = MessageIdentity.TvpMphCell;
        public const MessageIdentity MphChannel = MessageIdentity.TvpMphChannelReport;
        public const MessageIdentity RrcStatus = MessageIdentity.TvpRrcStatusReport;
        public const MessageIdentity RssiScan = MessageIdentity.TvpRssiScan;
        public const MessageIdentity SignalingQualityReport = MessageIdentity.TvpRrcMeasurementReport;
        public const MessageIdentity StatisticsReport = MessageIdentity.TvpMphMeasurementReport;
    }

    public static class DeviceControlMessage
    {
        public const MessageIdentity CommonControlReportReq = MessageIdentity.TvpInternalCommonControlReportReq;
    }

    public static class MessageSonyEricsson
    {
        public const MessageIdentity TvpBler = MessageIdentity.TvpBler;
        public const MessageIdentity TvpDpdchBler = MessageIdentity.TvpDpdchBler;
        public const MessageIdentity TvpGmmStatusReport = MessageIdentity.TvpGmmStatusReport;
        public const MessageIdentity TvpRrcStatusReport = MessageIdentity.TvpRrcStatusReport;
        public const MessageIdentity TvpTransportChannelBitrateReport = MessageIdentity.TvpTransportChannelBitrateReport;
        public const MessageIdentity TvpTransportChannelDescription = MessageIdentity.TvpTransportChannelDescription;
    }

    public static class SonyEricssonMessageId
    {
        public const MessageIdentity TvpEulEtfciSelectionSchedulingId = MessageIdentity.TvpEulEtfciSelectionScheduling;
        public const MessageIdentity TvpEulPhyInfoId = MessageIdentity.TvpEulPhyInfo;
        public const MessageIdentity TvpEulPowerParametersId = MessageIdentity.TvpEulPowerParameters;
        public const MessageIdentity TvpTransportChannelBitrateReportId = MessageIdentity.TvpTransportChannelBitrateReport;
    }

    public static class SonyEricssonIdentity
    {
        public const MessageIdentity TvpHSPA_SCCHData = MessageIdentity.TvpHsScchData;
        public const MessageIdentity TvpHsDpcchLog = MessageIdentity.TvpHsDpcchLog;
    }

    public static class ProducerId
    {
        public const ProducerIdentity EmpId = ProducerIdentity.Emp;
    }

    public static class EmpProducerIdentity
    {
        public const ProducerIdentity EmpProducerId = ProducerIdentity.Emp;
        public const ProducerIdentity InformationElementComposerProducer = ProducerIdentity.Emp;
    }
}

namespace NORRIRA.Refinement.MIVOTO
{
    using NORRIRA.IdentityRepository;

    public static class SonyEricsson
    {
        public const MessageIdentity TVP_COMMAND_ACK = MessageIdentity.TvpCommandAck;
        public const MessageIdentity TVP_GPRS_TBF_RPT = MessageIdentity.TvpGprsTbfRpt;
        public const MessageIdentity TVP_INTERNAL_COMMON_CONTROL_RPT_REQ = MessageIdentity.TvpInternalCommonControlReportReq;
        public const MessageIdentity TVP_INTERNAL_COMMON_CONTROL_RPT_RSP = MessageIdentity.TvpInternalCommonControlReportRsp;
        public const MessageIdentity TVP_RLC_STATE_REP = MessageIdentity.TvpRlcStateReport;
        public const MessageIdentity TVP_SNDCP_BITRATE_RPT = MessageIdentity.TvpSndcpBitrateRpt;
    }

    /// <summary>
    /// The messages and elements the MIVOTO AMR and call control composers depend on (GsmVectorDownlink, named only as
    /// a dependency beside the AMR block vector element, is taken to be that element: a guess).
    /// </summary>
    public static class Dependency
    {
        public const MessageIdentity GsmTvpChannelModeReport = MessageIdentity.TvpChannelModeReport;
        public const MessageIdentity UmtsEecReport = MessageIdentity.TvpMphChannelReport;
        public const MessageIdentity UmtsCcSignalling = MessageIdentity.TvpCCEventReport;
        public const MessageIdentity UmtsCallControlStateReport = MessageIdentity.TvpCCStatusReport;
        public const InformationElementIdentity InformationElementGsmAmrBlockDownlinkVector = InformationElementIdentity.GsmAmrBlockDownlinkVector;
        public const InformationElementIdentity GsmVectorDownlink = InformationElementIdentity.GsmAmrBlockDownlinkVector;
    }

    public static class MivotoProducerIdentity
    {
        public const ProducerIdentity GsmAmrBlockDownlinkVectorComposer = ProducerIdentity.Emp;
    }
}

namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.IdentityRepository;

    public static class Producers
    {
        public const ProducerIdentity EMP = ProducerIdentity.Emp;
    }

    /// <summary>
    /// The outcomes of PercentageValue.CheckValidRange (107): below, within or above the 0..1 range.
    /// </summary>
    public static class RangeResult
    {
        public const int BelowRange = -1;
        public const int InRange = 0;
        public const int AboveRange = 1;
    }
}

namespace NORRIRA.IdentityRepository.Information
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The producer name the EMP channel BLER composer gives itself (the EMP composers' producer; guess).
    /// </summary>
    public static class TheThings
    {
        public const ProducerIdentity rtmSony_Ericsson_UMTS_Channel_BLER = ProducerIdentity.Emp;
    }
}

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The PMM states of 020's GMM status report as the EMP channel composers test them: the block count composer tests
    /// the same state as the number 1.
    /// </summary>
    public enum TvpPMMstate
    {
        Disconnect = 1,
    }
}
