using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum MtsiLogConfigurationStatus
{
	Off,
	On,
	Error,
	NotSupported,
	// The on-device driver's (036) names for the values above (guesses from the names).
	Disabled = Off,
	Enabled = On
}
