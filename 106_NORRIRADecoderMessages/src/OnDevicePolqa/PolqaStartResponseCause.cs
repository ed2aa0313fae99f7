using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum PolqaStartResponseCause
{
	None,
	MissingConfiguration,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Success = None
}
