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
	GroupMembersUpdateError
}
