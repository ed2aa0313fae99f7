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
	WireLine
}
