using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceDiag;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum DiagStartResponseErrorCause
{
	None,
	UnKnown
}
