using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PolqaLogState
{
	Idle,
	Injecting,
	Recording,
	Error
}
