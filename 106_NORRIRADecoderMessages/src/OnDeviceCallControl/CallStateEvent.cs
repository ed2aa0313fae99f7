using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum CallStateEvent
{
	Reserved = 0,
	Unknown = 0x10,
	Idle,
	Ringing,
	OffHook,
	Established,
	Busy
}
