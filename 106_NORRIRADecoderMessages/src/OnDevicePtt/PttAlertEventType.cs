using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePtt;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PttAlertEventType
{
	Initiated,
	Sent,
	SendFailed,
	Received,
	SetupInProgress
}
