// The names and texts the Quavilor driver's files use and that stood nowhere, written from their callers.

namespace NORRIRA.Equipment.Quavilor
{
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Stands in for the missing reader of the settings' hidden texts (Kilometers.FormatString(hidden, key)): it
    /// decodes nothing and hands the hidden text on as it is.
    /// </summary>
    public static class Kilometers
    {
        public static string FormatString(string hidden, int key)
        {
            return hidden;
        }
    }

    /// <summary>
    /// The driver's producer and the trace category its executers write under.
    /// </summary>
    internal static class QuavilorEquipment
    {
        internal const TraceCategory EquipmentAutomationTraceCategory = TraceCategory.QUAVILOR;

        internal static class Factory
        {
            internal const ProducerIdentity ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity.Quavilor;
        }
    }

    /// <summary>
    /// The texts the executers give when they are made or checked wrongly.
    /// </summary>
    internal static class Strings
    {
        internal const string CcOperatorManagerInvalidIdentity = "instanceIdentity";
        internal const string ServiceStartInvalidChannel = "channel";
        internal const string ServiceStartInvalidSynchronizer = "The service executer needs a synchronizer.";
        internal const string ServiceValidationParametersError = "parameters";
        internal const string ServiceValidationServiceIdentityError = "The service executer needs a service identity.";
        internal const string ValidationChannelTag = "Channel";
        internal const string ValidationChannelNotActive = "The diagnostic channel is not active.";
        internal const string ValidationEquipmentMonitorConnectionFailure = "The equipment monitor is not connected.";
        internal const string ValidationEquipmentMonitorServiceActive = "The equipment monitor runs another service.";
        internal const string ThrowServiceExecutorInvalidEquipmentMonitor = "The service executer has no valid equipment monitor.";
    }

    /// <summary>
    /// The texts the diagnostic channel throws when it is initialized twice.
    /// </summary>
    internal static class CommonResource
    {
        internal const string ChannelAlreadyExists = "The diagnostic channel already has a packet handler.";
        internal const string SettingsHandlerAlreadyInitialized = "The diagnostic channel already has a settings handler.";
        internal const string AdditionHandlerAlreadyInitialized = "The diagnostic channel already has an addition handler.";
    }

    /// <summary>
    /// The name of the equipment setting whose change turns the packet log to file on or off (QuavilorSettings.LogToFile).
    /// </summary>
    internal static class StateName
    {
        internal const string DiagnosticChannelQuavilorLogToFilePath = "LogToFile";
    }
}

namespace NORRIRA.Equipment.Quavilor.C2xx
{
    internal abstract partial class PacketHandler
    {
        // Where the packet log goes (below the application's path) and how its lines are marked.
        private const string TestDirectoryName = "\\Test\\";
        private const string PacketLogFileNameBase = "QuavilorPackets_";
        private const string ReceivedPacket = "RX";
        private const string TransmittingPacket = "TX";
    }
}

namespace NORRIRA.Equipment.Quavilor.Settings
{
    /// <summary>
    /// The names under which the TCP/IP message settings keep their values (the properties' own names).
    /// </summary>
    internal static class TcpIpPacketDumpMessage
    {
        internal const string IsTcpIpPacketDumpMessageEnabledPropertyName = "IsTcpIpPacketDumpMessageEnabled";
        internal const string PacketSizePropertyName = "PacketSize";
    }


    // The names under which the settings keep their values (the properties' own names).
    public partial class EdgeMessagesSettings
    {
        internal const string StringPhy3GNCellInfo = "Phy3GNCellInfo";
        internal const string StringPhy4GNCellInfo = "Phy4GNCellInfo";
        internal const string StringPhyBasicInfo = "PhyBasicInfo";
        internal const string StringPhyHandoverHistoryInfo = "PhyHandoverHistoryInfo";
        internal const string StringPhyHandoverInfo = "PhyHandoverInfo";
        internal const string StringPhyMeasurementInfo = "PhyMeasurementInfo";
        internal const string StringPhyMmGmmInfo = "PhyMmGmmInfo";
        internal const string StringPhyModulationMeasureReportInfo = "PhyModulationMeasureReportInfo";
        internal const string StringPhyNCellInfo = "PhyNCellInfo";
        internal const string StringPhyPowerControlInfo = "PhyPowerControlInfo";
        internal const string StringPhyQoSInfo = "PhyQoSInfo";
        internal const string StringPhyRlcInfo = "PhyRlcInfo";
        internal const string StringPhySCellInfo = "PhySCellInfo";
        internal const string StringPhyTimeSlotInfo = "PhyTimeSlotInfo";
    }

    // The names under which the settings keep their values (the properties' own names).
    public partial class LteMessagesSettings
    {
        internal const string StringDataThroughputInfo = "DataThroughputInfo";
        internal const string StringDataTimingInfo = "DataTimingInfo";
        internal const string StringL1DownlinkInfo = "L1DownlinkInfo";
        internal const string StringL1MeasurementConfig = "L1MeasurementConfig";
        internal const string StringL1RfInfo = "L1RfInfo";
        internal const string StringL1SyncInfo = "L1SyncInfo";
        internal const string StringL1UplinkInfo = "L1UplinkInfo";
        internal const string StringL2DlSchConfig = "L2DlSchConfig";
        internal const string StringL2MaxHarqMsg3Tx = "L2MaxHarqMsg3Tx";
        internal const string StringL2PdcpDlInfo = "L2PdcpDlInfo";
        internal const string StringL2PdcpUlInfo = "L2PdcpUlInfo";
        internal const string StringL2PhrConfig = "L2PhrConfig";
        internal const string StringL2PowerRampingStep = "L2PowerRampingStep";
        internal const string StringL2PreambleInfo = "L2PreambleInfo";
        internal const string StringL2RaSupervisionInfo = "L2RaSupervisionInfo";
        internal const string StringL2RachInfo = "L2RachInfo";
        internal const string StringL2RlcInfoMessage = "L2RlcInfoMessage";
        internal const string StringL2RlcStatusInfo = "L2RlcStatusInfo";
        internal const string StringL2RntiInfo = "L2RntiInfo";
        internal const string StringL2TimeAlignmentTimer = "L2TimeAlignmentTimer";
        internal const string StringL2UlSchConfig = "L2UlSchConfig";
        internal const string StringL2UlSpecificParam = "L2UlSpecificParam";
        internal const string StringNasIPInfo = "NasIPInfo";
        internal const string StringNasL3MmMsgInfo = "NasL3MmMsgInfo";
        internal const string StringNasL3SmMsgInfo = "NasL3SmMsgInfo";
        internal const string StringNasPdpInfo = "NasPdpInfo";
        internal const string StringNasPlmnSelectionInfo = "NasPlmnSelectionInfo";
        internal const string StringNasSecurityInfo = "NasSecurityInfo";
        internal const string StringNasSimDataInfo = "NasSimDataInfo";
        internal const string StringNasStateVariableInfo = "NasStateVariableInfo";
        internal const string StringPhyCellSearchMeasInfo = "PhyCellSearchMeasInfo";
        internal const string StringPhyChanQualInfo = "PhyChanQualInfo";
        internal const string StringPhyParameterInfo = "PhyParameterInfo";
        internal const string StringPhyPhichInfo = "PhyPhichInfo";
        internal const string StringPhyPhyStatusInfo = "PhyPhyStatusInfo";
        internal const string StringPhySystemInfo = "PhySystemInfo";
        internal const string StringRrcAsnVersionInfo = "RrcAsnVersionInfo";
        internal const string StringRrcPeerMsgInfo = "RrcPeerMsgInfo";
        internal const string StringRrcServingCellInfo = "RrcServingCellInfo";
        internal const string StringRrcStatusVariableInfo = "RrcStatusVariableInfo";
        internal const string StringRrcTimerInfo = "RrcTimerInfo";
    }
}
