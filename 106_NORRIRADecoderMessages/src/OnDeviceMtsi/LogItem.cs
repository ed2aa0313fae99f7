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
	SessionEventReport,
	// The on-device driver's (036) names for the values above (guesses from the names); the MTSI payload events it configures follow the
	// log items above, and the sentence, play and radio items take values of their own.
	MtsiLogEventPayload = SipSignaling,
	MtsiRtpPacketEventPayload = RtpSignaling,
	MtsiRtcpPacketEventPayload = RtcpSignaling,
	MtsiJitterBufferEventPayload = JitterBufferInformation,
	MtsiCodecEventPayload = DigitalAudioRecording,
	MtsiTrafficInformationBlockEventPayload = SessionEventReport,
	StartOfSentence = 0x20,
	EndOfSentence = 0x21,
	AudioFilePlayed = 0x22,
	ServerMessageReceived = 0x23,
	L1BestServerEnabled = 0x24,
	SsRsrp = 0x25
}
