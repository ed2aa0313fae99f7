using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum LogId
{
	CallStateReport = 17,
	// The on-device driver's (036) names for the values above (guesses from the names).
	CallState = CallStateReport
}
