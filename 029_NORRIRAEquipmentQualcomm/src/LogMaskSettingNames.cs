// The names under which the log mask settings keep their values (ApplicationSettingsBase's property names): they stood
// nowhere; each is the name of the property that reads it (LogMaskSettingsLogMask7, LogMaskSettingsLogMaskB).
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    internal static class Constants
    {
        internal const string AagpsReportClockName = "AagpsReportClock";
        internal const string AagpsReportFrequencyCalibrationName = "AagpsReportFrequencyCalibration";
        internal const string AagpsReportMeasurementName = "AagpsReportMeasurement";
        internal const string AagpsReportMeasurementType3Name = "AagpsReportMeasurementType3";
        internal const string AagpsReportPositionName = "AagpsReportPosition";
        internal const string AagpsReportPositionType2Name = "AagpsReportPositionType2";
        internal const string AagpsReportPrescribedDwellResultsName = "AagpsReportPrescribedDwellResults";
        internal const string AagpsReportRfStatusName = "AagpsReportRfStatus";
        internal const string GsmUmtsDlRxVocoderPacketCharacteristicsName = "GsmUmtsDlRxVocoderPacketCharacteristics";
        internal const string GsmUmtsDlRxVocoderPacketCharacteristicsVersion2Name = "GsmUmtsDlRxVocoderPacketCharacteristicsVersion2";
        internal const string GsmUmtsUlTxVocoderPacketCharacteristicsName = "GsmUmtsUlTxVocoderPacketCharacteristics";
        internal const string GsmUmtsUlTxVocoderPacketCharacteristicsVersion2Name = "GsmUmtsUlTxVocoderPacketCharacteristicsVersion2";
        internal const string LogGetCallInfoName = "LogGetCallInfo";
        internal const string LogUmtsResponseNotifyName = "LogUmtsResponseNotify";
        internal const string LsmPdsmPositionReportCallbackName = "LsmPdsmPositionReportCallback";
        internal const string LsmReportEventName = "LsmReportEvent";
        internal const string LsmReportPositionUncertaintyEllipseName = "LsmReportPositionUncertaintyEllipse";
        internal const string UmtsNasConnectionBearerCapabilityName = "UmtsNasConnectionBearerCapability";
        internal const string UmtsNasCsConnectionManagementCallChangeInformationName = "UmtsNasCsConnectionManagementCallChangeInformation";
        internal const string UmtsNasCsConnectionManagementCallReleaseInformationName = "UmtsNasCsConnectionManagementCallReleaseInformation";
        internal const string UmtsNasCsConnectionManagementCallSetupName = "UmtsNasCsConnectionManagementCallSetup";
        internal const string UmtsNasEplmnListName = "UmtsNasEplmnList";
        internal const string UmtsNasGmmStateName = "UmtsNasGmmState";
        internal const string UmtsNasMmCharacteristicsName = "UmtsNasMmCharacteristics";
        internal const string UmtsNasMmStateName = "UmtsNasMmState";
        internal const string UmtsNasPsConnectionManagementName = "UmtsNasPsConnectionManagement";
        internal const string UmtsNasQosName = "UmtsNasQos";
        internal const string UmtsNasRegStateName = "UmtsNasRegState";
        internal const string UmtsNasSignalingName = "UmtsNasSignaling";
        internal const string UmtsUeDynamicIdName = "UmtsUeDynamicId";
        internal const string UmtsUeStaticIdName = "UmtsUeStaticId";
    }

    internal static class LogMaskResourceName
    {
        internal const string LteDorbeTraTransportBlock = "LteDorbeTraTransportBlock";
        internal const string LteDorbeTraTxStatistics = "LteDorbeTraTxStatistics";
        internal const string LteLl1AgcReport = "LteLl1AgcReport";
        internal const string LteLl1RxfeAgcReport = "LteLl1RxfeAgcReport";
        internal const string LteMacDlTransportBlock = "LteMacDlTransportBlock";
        internal const string LteMacRachAttempt = "LteMacRachAttempt";
        internal const string LteMacRachTrigger = "LteMacRachTrigger";
        internal const string LteMl1CdmaNeighborMeasurementsLogPacket = "LteMl1CdmaNeighborMeasurementsLogPacket";
        internal const string LteMl1PbchDecodeLogPacket = "LteMl1PbchDecodeLogPacket";
        internal const string LteMl1PucchPowerControl = "LteMl1PucchPowerControl";
        internal const string QualcommLTEMl1IratMeasurementRequest = "QualcommLTEMl1IratMeasurementRequest";
        internal const string QualcommLteMl1ConnectedModeWCDMAMeasurementResults = "QualcommLteMl1ConnectedModeWCDMAMeasurementResults";
        internal const string QualcommLteMl1GsmMeasurements = "QualcommLteMl1GsmMeasurements";
        internal const string QualcommLteMl1IratMdb = "QualcommLteMl1IratMdb";
        internal const string QualcommLteMl1TdsConnectedModeMeasurementRequest = "QualcommLteMl1TdsConnectedModeMeasurementRequest";
        internal const string QualcommLteMl1TdsMeasurementResults = "QualcommLteMl1TdsMeasurementResults";
    }
}
