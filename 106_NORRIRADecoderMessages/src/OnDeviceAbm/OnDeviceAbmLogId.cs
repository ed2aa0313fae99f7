using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum OnDeviceAbmLogId
{
	AbmDownlinkReport = 17,
	AbmUplinkReport,
	AbmEventReport,
	ExtendedAbmReport,
	SentPacketHeaderReport,
	ReceivedPacketHeaderReport,
	IntrusivenessReport,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	ABM_DECODER_REQUEST,
	ABM_DECODER_RESPONSE,
	ABM_STATISTICS_INFO,
	ABM_COMPLETE_SCANNER_SERVING_CELL_DATA_REPORT,
	ABM_COMPLETE_SCANNER_CIQ_INFORMATION_REPORT,
	ABM_COMPLETE_SCANNER_CONNECTION_EVENTS_REPORT,
	ABM_LOG_ID_23,
	// The on-device driver's (036) names for the values above (guesses from the names) (the ABM items it configures; values of their own).
	HeaderCompressionInfo = 0x40,
	IpLayerStatLoggingStatus = 0x41,
	L2RadioEstimateInfo = 0x42,
	OdAbmLogDedicatedRadioBearerConfigurationReport = 0x43,
	OdAbmLogDefaultEpsBearerContextReport = 0x44,
	OdAbmLogDefaultRadioBearerConfigurationReport = 0x45,
	ProtocolLayerInfo = 0x46,
	RlcPdcpFwdLoggingStatus = 0x47,
	RlcPdcpStatLoggingStatus = 0x48
}
