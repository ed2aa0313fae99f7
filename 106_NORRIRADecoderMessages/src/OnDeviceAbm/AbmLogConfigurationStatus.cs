using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum AbmLogConfigurationStatus
{
	Off,
	On,
	Error,
	NotSupported,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Disabled = Off,
	Enabled = On
}
