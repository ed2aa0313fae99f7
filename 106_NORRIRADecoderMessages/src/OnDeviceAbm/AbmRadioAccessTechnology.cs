using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum AbmRadioAccessTechnology
{
	Unknown,
	Lte,
	WcdmaR99,
	WcdmaHspa,
	GsmGprs,
	GsmEgprs,
	Cdma1x,
	CdmaEvDo,
	WiFi,
	WireLine,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	GSM_VoLTE,
	GPRS,
	EDGE,
	HSPA,
	HSPAPlus,
	LTE,
	UMTS_129,
	HSDPA_DC_MIMO,
	UMTS_256,
	LTE_MIMO
}
