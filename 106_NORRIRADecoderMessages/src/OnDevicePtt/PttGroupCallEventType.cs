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
	Unknown,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Normal = Participating,
	Abort = LeaveCall,
	Error = Unknown
}
