using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public enum MtsiVoipDialResponseErrorCause
{
	None,
	AudioCodecNotSupported,
	AudioCodecRateNotSupported,
	// The value its response decoder tests for; it stood nowhere (guess: the byte's all-ones value).
	Undefined = 0xFF
}
