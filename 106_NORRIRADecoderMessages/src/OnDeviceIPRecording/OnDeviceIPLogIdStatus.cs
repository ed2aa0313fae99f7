using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum OnDeviceIPLogIdStatus
{
	Off,
	On,
	Error,
	NotSupported
}
