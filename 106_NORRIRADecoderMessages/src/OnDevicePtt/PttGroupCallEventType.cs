using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePtt;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PttGroupCallEventType
{
	Participating,
	LeaveCall,
	Available,
	Busy,
	VocoderIncompatible,
	NoPrivilege,
	NoCallTypeCapability,
	NotRegistered,
	NotAnswering,
	ExcludedMembership,
	Unknown
}
