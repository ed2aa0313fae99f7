using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePtt;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PttFloorState
{
	Open,
	InUse,
	Granted,
	Denied,
	Revoked,
	FullDuplexMode,
	// The on-device driver's (036) names for the values above (guesses from the names).
	FloorIdle = Open,
	FloorClaimed = InUse
}
