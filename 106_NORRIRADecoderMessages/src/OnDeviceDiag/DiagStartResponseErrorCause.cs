using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceDiag;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum DiagStartResponseErrorCause
{
	None,
	UnKnown,
	// Names that 209's on-device text tables give this enum (another version of the table); they stood nowhere and take
	// the next free values (guess), so the existing values keep their names.
	NonDiagCapableDevice
}
