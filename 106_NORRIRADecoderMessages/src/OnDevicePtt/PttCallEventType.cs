using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePtt;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PttCallEventType
{
	CallConnected,
	CallEnded,
	CallFailed,
	CallInitiated,
	CallMissed,
	CallReceived,
	NeedTargetInfo,
	GroupStatusUpdate,
	GroupMembersUpdate,
	GroupMembersUpdateError,
	// The on-device driver's (036) names for the values above (guesses from the names).
	CallInProgress = CallConnected,
	Drop = CallEnded,
	Error = CallFailed,
	// The failures its start call session tells apart from a failed call take values of their own.
	FailedMsg = 0x20,
	FailedReason = 0x21
}
