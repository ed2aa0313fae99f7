using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceModemControl;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum ModemControlStartResponseErrorCause
{
	None,
	UnKnown
}
