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
	Ping = 24
}
