using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum LogItem
{
	SipSignaling = 17,
	RtpSignaling,
	RtcpSignaling,
	JitterBufferInformation,
	DigitalAudioRecording,
	SessionEventReport
}
