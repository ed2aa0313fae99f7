using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum ServiceId
{
	System = 0,
	Http = 10,
	Ftp = 11,
	Mtsi = 12,
	Abm = 13,
	Polqa = 14,
	Diag = 15,
	CallControl = 16,
	IPSniff = 17,
	ModemControl = 18,
	CallAudioInject = 19,
	Sms = 20,
	Settings = 21,
	YouTube = 22,
	Ptt = 23,
	Ping = 24,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	ODPolqaService,
	DC,
	W_SCANNER,
	RECOVERY,
	PING,
	PREF,
	CW,
	FTPS,
	FTPT,
	ADM,
	LOG,
	ADC,
	SA,
	XCAL_CDMA_ITS,
	PERIPHERAL,
	// Names that 209's on-device operation lookup gives the services above (guess from the names).
	MtsiService = Mtsi,
	DiagnosticService = Diag,
	IPRecording = IPSniff,
	ModemControlService = ModemControl,
	OdHttpService = Http,
	OdYoutubeService = YouTube,
	OnDeviceCallControl = CallControl,
	OnDeviceControl = System,
	OnDeviceSms = Sms,
	OnDeviceSettings = Settings,
	OnDevicePing = Ping,
	OnDeviceFtp = Ftp,
	// Names the on-device driver's (036) activation, deactivation and additions give the services above (the MTSI
	// air messages, the air burst monitoring, the UE's modem control; guesses from the names).
	AirMessage = Mtsi,
	MtsiServiceId = Mtsi,
	AirBurstMonitoring = Abm,
	AbmServiceId = Abm,
	DiagServiceId = Diag,
	CallControlServiceId = CallControl,
	UeControlServiceId = ModemControl,
	DeviceSettings = Settings
}
