// Written: MessageIdentityExtensions.Pritatro.cs passes Encoding.Model.MessageIdentity.X as the
// name string of each Pritatro message, so this is a class of string names, not an enum.
namespace NORRIRA.IdentityRepository.Encoding.Model
{
    /// <summary>
    /// Names of the Pritatro messages, one constant per message, equal to the member name.
    /// </summary>
    public static class MessageIdentity
    {
        public const string PritatroBroadcastMessageReport = "PritatroBroadcastMessageReport";
        public const string PritatroBufferStatusReport = "PritatroBufferStatusReport";
        public const string PritatroCellReselectionMeasurementReport = "PritatroCellReselectionMeasurementReport";
        public const string PritatroCoverageReport = "PritatroCoverageReport";
        public const string PritatroDlInnerLoopPowerControlReport = "PritatroDlInnerLoopPowerControlReport";
        public const string PritatroDownlinkTransportChannelReport = "PritatroDownlinkTransportChannelReport";
        public const string PritatroDownlinkTransportChannelStatisticsReport = "PritatroDownlinkTransportChannelStatisticsReport";
        public const string PritatroEdgeGprsRlcMacDownlinkBlockReport = "PritatroEdgeGprsRlcMacDownlinkBlockReport";
        public const string PritatroEdgeGprsRlcMacUplinkBlockReport = "PritatroEdgeGprsRlcMacUplinkBlockReport";
        public const string PritatroErrorCommandTypeFormat = "PritatroErrorCommandTypeFormat";
        public const string PritatroErrorTypeFormat = "PritatroErrorTypeFormat";
        public const string PritatroGeneralHsdpaReport = "PritatroGeneralHsdpaReport";
        public const string PritatroGpsMeasurementsReport = "PritatroGpsMeasurementsReport";
        public const string PritatroGpsNmeaReport = "PritatroGpsNmeaReport";
        public const string PritatroGsm3GCellReport = "PritatroGsm3GCellReport";
        public const string PritatroGsmAmrCodecRateReport = "PritatroGsmAmrCodecRateReport";
        public const string PritatroGsmAmrRatscchReport = "PritatroGsmAmrRatscchReport";
        public const string PritatroGsmCarrierRssiReport = "PritatroGsmCarrierRssiReport";
        public const string PritatroGsmDedicatedChannels = "PritatroGsmDedicatedChannels";
        public const string PritatroGsmDedicatedModeReport = "PritatroGsmDedicatedModeReport";
        public const string PritatroGsmGprsL3MessageReport = "PritatroGsmGprsL3MessageReport";
        public const string PritatroGsmIdleModeReport = "PritatroGsmIdleModeReport";
        public const string PritatroGsmL2CsDataReport = "PritatroGsmL2CsDataReport";
        public const string PritatroGsmL2DataReport = "PritatroGsmL2DataReport";
        public const string PritatroGsmL2LapdmMessageReport = "PritatroGsmL2LapdmMessageReport";
        public const string PritatroGsmLlcMessageReport = "PritatroGsmLlcMessageReport";
        public const string PritatroGsmLlcThroughputStatisticsReport = "PritatroGsmLlcThroughputStatisticsReport";
        public const string PritatroGsmRlcMacDownlinkBlockReport = "PritatroGsmRlcMacDownlinkBlockReport";
        public const string PritatroGsmRlcMacThroughputStatisticsReport = "PritatroGsmRlcMacThroughputStatisticsReport";
        public const string PritatroHandoverEventOccurredReport = "PritatroHandoverEventOccurredReport";
        public const string PritatroHarqHeaderReport = "PritatroHarqHeaderReport";
        public const string PritatroHsdpaStatisticReport = "PritatroHsdpaStatisticReport";
        public const string PritatroIncomingCallPresentReport = "PritatroIncomingCallPresentReport";
        public const string PritatroMMMobilityInfoReport = "PritatroMMMobilityInfoReport";
        public const string PritatroOkCommandTypeFormat = "PritatroOkCommandTypeFormat";
        public const string PritatroOkTypeFormat = "PritatroOkTypeFormat";
        public const string PritatroPagingInfoReport = "PritatroPagingInfoReport";
        public const string PritatroPagingMessageReport = "PritatroPagingMessageReport";
        public const string PritatroPdcpHeaderReport = "PritatroPdcpHeaderReport";
        public const string PritatroPdcpSduStatsReport = "PritatroPdcpSduStatsReport";
        public const string PritatroPdpDlPacketDataReport = "PritatroPdpDlPacketDataReport";
        public const string PritatroPdpUlPacketDataReport = "PritatroPdpUlPacketDataReport";
        public const string PritatroPrimarySyncReport = "PritatroPrimarySyncReport";
        public const string PritatroRakeFingerReport = "PritatroRakeFingerReport";
        public const string PritatroRakeSearchInterFrequencyReport = "PritatroRakeSearchInterFrequencyReport";
        public const string PritatroRakeSearchIntraFrequencyReport = "PritatroRakeSearchIntraFrequencyReport";
        public const string PritatroRandomAccessReport = "PritatroRandomAccessReport";
        public const string PritatroRatReport = "PritatroRatReport";
        public const string PritatroReselectionEventOccurredReport = "PritatroReselectionEventOccurredReport";
        public const string PritatroResidualBerReport = "PritatroResidualBerReport";
        public const string PritatroRlcSignalingControlReport = "PritatroRlcSignalingControlReport";
        public const string PritatroRlcSignalingDataReport = "PritatroRlcSignalingDataReport";
        public const string PritatroRlcStatisticsReport = "PritatroRlcStatisticsReport";
        public const string PritatroRlcUserDataControlReport = "PritatroRlcUserDataControlReport";
        public const string PritatroRlcUserDataDataReport = "PritatroRlcUserDataDataReport";
        public const string PritatroRrcMessageReport = "PritatroRrcMessageReport";
        public const string PritatroRrcStateReport = "PritatroRrcStateReport";
        public const string PritatroSmPdpContextInformationReport = "PritatroSmPdpContextInformationReport";
        public const string PritatroUeIdentityReport = "PritatroUeIdentityReport";
        public const string PritatroUeInterFrequencyReport = "PritatroUeInterFrequencyReport";
        public const string PritatroUeIntraFreqReport = "PritatroUeIntraFreqReport";
        public const string PritatroUnspecifiedGeneralFormatMessage = "PritatroUnspecifiedGeneralFormatMessage";
        public const string PritatroUplinkSignalStrengthAndPowerControlReport = "PritatroUplinkSignalStrengthAndPowerControlReport";
        public const string PritatroUplinkTransportChannelReport = "PritatroUplinkTransportChannelReport";
        public const string PritatroUplinkTransportChannelStatisticsReport = "PritatroUplinkTransportChannelStatisticsReport";
        public const string PritatroWcdmaAmrCodecRateReport = "PritatroWcdmaAmrCodecRateReport";
        public const string PritatroWcdmaH223MuxRxDataReport = "PritatroWcdmaH223MuxRxDataReport";
        public const string PritatroWcdmaH223MuxTxDataReport = "PritatroWcdmaH223MuxTxDataReport";
        public const string PritatroWcdmaH245DataReport = "PritatroWcdmaH245DataReport";
        public const string PritatroWcdmaRlcControlReport = "PritatroWcdmaRlcControlReport";
    }
}
